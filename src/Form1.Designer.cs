namespace Setup_Wifi_Info
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_IP = new System.Windows.Forms.TextBox();
            this.tb_Port = new System.Windows.Forms.TextBox();
            this.bt_Connect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_SSID = new System.Windows.Forms.TextBox();
            this.bt_GetSSID = new System.Windows.Forms.Button();
            this.bt_SetSSID = new System.Windows.Forms.Button();
            this.bt_Setwifipasswd = new System.Windows.Forms.Button();
            this.bt_Getwifipasswd = new System.Windows.Forms.Button();
            this.tb_wifipasswd = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_Setwifidhcp = new System.Windows.Forms.Button();
            this.bt_Getwifidhcp = new System.Windows.Forms.Button();
            this.tb_wifidhcp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_Setwifiip = new System.Windows.Forms.Button();
            this.bt_Getwifiip = new System.Windows.Forms.Button();
            this.tb_wifiip = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_Setwifimask = new System.Windows.Forms.Button();
            this.bt_Getwifimask = new System.Windows.Forms.Button();
            this.tb_wifimask = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_Setwifigateway = new System.Windows.Forms.Button();
            this.bt_Getwifigateway = new System.Windows.Forms.Button();
            this.tb_wifigateway = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.bt_SetWifiModule = new System.Windows.Forms.Button();
            this.bt_GetWifiModule = new System.Windows.Forms.Button();
            this.tb_WifiModule = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "IPAddress";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Port";
            // 
            // tb_IP
            // 
            this.tb_IP.Location = new System.Drawing.Point(81, 37);
            this.tb_IP.Name = "tb_IP";
            this.tb_IP.Size = new System.Drawing.Size(100, 21);
            this.tb_IP.TabIndex = 2;
            this.tb_IP.Text = "192.168.1.201";
            // 
            // tb_Port
            // 
            this.tb_Port.Location = new System.Drawing.Point(253, 37);
            this.tb_Port.Name = "tb_Port";
            this.tb_Port.Size = new System.Drawing.Size(56, 21);
            this.tb_Port.TabIndex = 3;
            this.tb_Port.Text = "4370";
            // 
            // bt_Connect
            // 
            this.bt_Connect.Location = new System.Drawing.Point(360, 37);
            this.bt_Connect.Name = "bt_Connect";
            this.bt_Connect.Size = new System.Drawing.Size(107, 23);
            this.bt_Connect.TabIndex = 4;
            this.bt_Connect.Text = "Connect";
            this.bt_Connect.UseVisualStyleBackColor = true;
            this.bt_Connect.Click += new System.EventHandler(this.bt_Connect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(251, 350);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(60, 350);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Setup Wifi Info-Demo-0626";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "SSID";
            // 
            // tb_SSID
            // 
            this.tb_SSID.Location = new System.Drawing.Point(80, 75);
            this.tb_SSID.Name = "tb_SSID";
            this.tb_SSID.Size = new System.Drawing.Size(135, 21);
            this.tb_SSID.TabIndex = 8;
            // 
            // bt_GetSSID
            // 
            this.bt_GetSSID.Location = new System.Drawing.Point(233, 74);
            this.bt_GetSSID.Name = "bt_GetSSID";
            this.bt_GetSSID.Size = new System.Drawing.Size(104, 23);
            this.bt_GetSSID.TabIndex = 9;
            this.bt_GetSSID.Text = "GetSSID";
            this.bt_GetSSID.UseVisualStyleBackColor = true;
            this.bt_GetSSID.Click += new System.EventHandler(this.bt_GetSSID_Click);
            // 
            // bt_SetSSID
            // 
            this.bt_SetSSID.Location = new System.Drawing.Point(360, 75);
            this.bt_SetSSID.Name = "bt_SetSSID";
            this.bt_SetSSID.Size = new System.Drawing.Size(107, 23);
            this.bt_SetSSID.TabIndex = 10;
            this.bt_SetSSID.Text = "SetSSID";
            this.bt_SetSSID.UseVisualStyleBackColor = true;
            this.bt_SetSSID.Click += new System.EventHandler(this.bt_SetSSID_Click);
            // 
            // bt_Setwifipasswd
            // 
            this.bt_Setwifipasswd.Location = new System.Drawing.Point(360, 146);
            this.bt_Setwifipasswd.Name = "bt_Setwifipasswd";
            this.bt_Setwifipasswd.Size = new System.Drawing.Size(107, 23);
            this.bt_Setwifipasswd.TabIndex = 14;
            this.bt_Setwifipasswd.Text = "Set_wifipasswd";
            this.bt_Setwifipasswd.UseVisualStyleBackColor = true;
            this.bt_Setwifipasswd.Click += new System.EventHandler(this.bt_Setwifipasswd_Click);
            // 
            // bt_Getwifipasswd
            // 
            this.bt_Getwifipasswd.Location = new System.Drawing.Point(233, 145);
            this.bt_Getwifipasswd.Name = "bt_Getwifipasswd";
            this.bt_Getwifipasswd.Size = new System.Drawing.Size(104, 23);
            this.bt_Getwifipasswd.TabIndex = 13;
            this.bt_Getwifipasswd.Text = "Get_wifipasswd";
            this.bt_Getwifipasswd.UseVisualStyleBackColor = true;
            this.bt_Getwifipasswd.Click += new System.EventHandler(this.bt_Getwifipasswd_Click);
            // 
            // tb_wifipasswd
            // 
            this.tb_wifipasswd.Location = new System.Drawing.Point(80, 146);
            this.tb_wifipasswd.Name = "tb_wifipasswd";
            this.tb_wifipasswd.Size = new System.Drawing.Size(135, 21);
            this.tb_wifipasswd.TabIndex = 12;
            this.tb_wifipasswd.Text = "123456";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "wifipasswd";
            // 
            // bt_Setwifidhcp
            // 
            this.bt_Setwifidhcp.Location = new System.Drawing.Point(360, 117);
            this.bt_Setwifidhcp.Name = "bt_Setwifidhcp";
            this.bt_Setwifidhcp.Size = new System.Drawing.Size(107, 23);
            this.bt_Setwifidhcp.TabIndex = 18;
            this.bt_Setwifidhcp.Text = "Set_wifidhcp";
            this.bt_Setwifidhcp.UseVisualStyleBackColor = true;
            this.bt_Setwifidhcp.Click += new System.EventHandler(this.bt_Setwifidhcp_Click);
            // 
            // bt_Getwifidhcp
            // 
            this.bt_Getwifidhcp.Location = new System.Drawing.Point(233, 116);
            this.bt_Getwifidhcp.Name = "bt_Getwifidhcp";
            this.bt_Getwifidhcp.Size = new System.Drawing.Size(104, 23);
            this.bt_Getwifidhcp.TabIndex = 17;
            this.bt_Getwifidhcp.Text = "Get_wifidhcp";
            this.bt_Getwifidhcp.UseVisualStyleBackColor = true;
            this.bt_Getwifidhcp.Click += new System.EventHandler(this.bt_Getwifidhcp_Click);
            // 
            // tb_wifidhcp
            // 
            this.tb_wifidhcp.Location = new System.Drawing.Point(80, 117);
            this.tb_wifidhcp.Name = "tb_wifidhcp";
            this.tb_wifidhcp.Size = new System.Drawing.Size(135, 21);
            this.tb_wifidhcp.TabIndex = 16;
            this.tb_wifidhcp.Text = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "wifidhcp";
            // 
            // bt_Setwifiip
            // 
            this.bt_Setwifiip.Location = new System.Drawing.Point(360, 192);
            this.bt_Setwifiip.Name = "bt_Setwifiip";
            this.bt_Setwifiip.Size = new System.Drawing.Size(107, 23);
            this.bt_Setwifiip.TabIndex = 26;
            this.bt_Setwifiip.Text = "Set_wifiip";
            this.bt_Setwifiip.UseVisualStyleBackColor = true;
            this.bt_Setwifiip.Click += new System.EventHandler(this.bt_Setwifiip_Click);
            // 
            // bt_Getwifiip
            // 
            this.bt_Getwifiip.Location = new System.Drawing.Point(233, 191);
            this.bt_Getwifiip.Name = "bt_Getwifiip";
            this.bt_Getwifiip.Size = new System.Drawing.Size(104, 23);
            this.bt_Getwifiip.TabIndex = 25;
            this.bt_Getwifiip.Text = "Get_wifiip";
            this.bt_Getwifiip.UseVisualStyleBackColor = true;
            this.bt_Getwifiip.Click += new System.EventHandler(this.bt_Getwifiip_Click);
            // 
            // tb_wifiip
            // 
            this.tb_wifiip.Location = new System.Drawing.Point(80, 192);
            this.tb_wifiip.Name = "tb_wifiip";
            this.tb_wifiip.Size = new System.Drawing.Size(135, 21);
            this.tb_wifiip.TabIndex = 24;
            this.tb_wifiip.Text = "192.168.1.201";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "wifiip";
            // 
            // bt_Setwifimask
            // 
            this.bt_Setwifimask.Location = new System.Drawing.Point(360, 221);
            this.bt_Setwifimask.Name = "bt_Setwifimask";
            this.bt_Setwifimask.Size = new System.Drawing.Size(107, 23);
            this.bt_Setwifimask.TabIndex = 30;
            this.bt_Setwifimask.Text = "Set_wifimask";
            this.bt_Setwifimask.UseVisualStyleBackColor = true;
            this.bt_Setwifimask.Click += new System.EventHandler(this.bt_Setwifimask_Click);
            // 
            // bt_Getwifimask
            // 
            this.bt_Getwifimask.Location = new System.Drawing.Point(233, 220);
            this.bt_Getwifimask.Name = "bt_Getwifimask";
            this.bt_Getwifimask.Size = new System.Drawing.Size(104, 23);
            this.bt_Getwifimask.TabIndex = 29;
            this.bt_Getwifimask.Text = "Get_wifimask";
            this.bt_Getwifimask.UseVisualStyleBackColor = true;
            this.bt_Getwifimask.Click += new System.EventHandler(this.bt_Getwifimask_Click);
            // 
            // tb_wifimask
            // 
            this.tb_wifimask.Location = new System.Drawing.Point(80, 221);
            this.tb_wifimask.Name = "tb_wifimask";
            this.tb_wifimask.Size = new System.Drawing.Size(135, 21);
            this.tb_wifimask.TabIndex = 28;
            this.tb_wifimask.Text = "255.255.255.0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 223);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 27;
            this.label10.Text = "wifimask";
            // 
            // bt_Setwifigateway
            // 
            this.bt_Setwifigateway.Location = new System.Drawing.Point(360, 250);
            this.bt_Setwifigateway.Name = "bt_Setwifigateway";
            this.bt_Setwifigateway.Size = new System.Drawing.Size(107, 23);
            this.bt_Setwifigateway.TabIndex = 34;
            this.bt_Setwifigateway.Text = "Set_wifigateway";
            this.bt_Setwifigateway.UseVisualStyleBackColor = true;
            this.bt_Setwifigateway.Click += new System.EventHandler(this.bt_Setwifigateway_Click);
            // 
            // bt_Getwifigateway
            // 
            this.bt_Getwifigateway.Location = new System.Drawing.Point(233, 249);
            this.bt_Getwifigateway.Name = "bt_Getwifigateway";
            this.bt_Getwifigateway.Size = new System.Drawing.Size(104, 23);
            this.bt_Getwifigateway.TabIndex = 33;
            this.bt_Getwifigateway.Text = "Get_wifigateway";
            this.bt_Getwifigateway.UseVisualStyleBackColor = true;
            this.bt_Getwifigateway.Click += new System.EventHandler(this.bt_Getwifigateway_Click);
            // 
            // tb_wifigateway
            // 
            this.tb_wifigateway.Location = new System.Drawing.Point(80, 250);
            this.tb_wifigateway.Name = "tb_wifigateway";
            this.tb_wifigateway.Size = new System.Drawing.Size(135, 21);
            this.tb_wifigateway.TabIndex = 32;
            this.tb_wifigateway.Text = "192.168.1.1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 252);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 31;
            this.label11.Text = "wifigateway";
            // 
            // bt_SetWifiModule
            // 
            this.bt_SetWifiModule.Location = new System.Drawing.Point(360, 309);
            this.bt_SetWifiModule.Name = "bt_SetWifiModule";
            this.bt_SetWifiModule.Size = new System.Drawing.Size(107, 23);
            this.bt_SetWifiModule.TabIndex = 38;
            this.bt_SetWifiModule.Text = "Set_WifiModule";
            this.bt_SetWifiModule.UseVisualStyleBackColor = true;
            this.bt_SetWifiModule.Click += new System.EventHandler(this.bt_SetWifiModule_Click);
            // 
            // bt_GetWifiModule
            // 
            this.bt_GetWifiModule.Location = new System.Drawing.Point(233, 308);
            this.bt_GetWifiModule.Name = "bt_GetWifiModule";
            this.bt_GetWifiModule.Size = new System.Drawing.Size(104, 23);
            this.bt_GetWifiModule.TabIndex = 37;
            this.bt_GetWifiModule.Text = "Get_WifiModule";
            this.bt_GetWifiModule.UseVisualStyleBackColor = true;
            this.bt_GetWifiModule.Click += new System.EventHandler(this.bt_GetWifiModule_Click);
            // 
            // tb_WifiModule
            // 
            this.tb_WifiModule.Location = new System.Drawing.Point(80, 309);
            this.tb_WifiModule.Name = "tb_WifiModule";
            this.tb_WifiModule.Size = new System.Drawing.Size(135, 21);
            this.tb_WifiModule.TabIndex = 36;
            this.tb_WifiModule.Text = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 311);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 35;
            this.label12.Text = "WifiModule";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(150, 293);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "1:New Module; 0:Old Module";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(15, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(198, 16);
            this.checkBox1.TabIndex = 41;
            this.checkBox1.Text = "New Structure Firmware Device";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 376);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.bt_SetWifiModule);
            this.Controls.Add(this.bt_GetWifiModule);
            this.Controls.Add(this.tb_WifiModule);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.bt_Setwifigateway);
            this.Controls.Add(this.bt_Getwifigateway);
            this.Controls.Add(this.tb_wifigateway);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.bt_Setwifimask);
            this.Controls.Add(this.bt_Getwifimask);
            this.Controls.Add(this.tb_wifimask);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bt_Setwifiip);
            this.Controls.Add(this.bt_Getwifiip);
            this.Controls.Add(this.tb_wifiip);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bt_Setwifidhcp);
            this.Controls.Add(this.bt_Getwifidhcp);
            this.Controls.Add(this.tb_wifidhcp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bt_Setwifipasswd);
            this.Controls.Add(this.bt_Getwifipasswd);
            this.Controls.Add(this.tb_wifipasswd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bt_SetSSID);
            this.Controls.Add(this.bt_GetSSID);
            this.Controls.Add(this.tb_SSID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bt_Connect);
            this.Controls.Add(this.tb_Port);
            this.Controls.Add(this.tb_IP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Setup Wifi Info V2.0";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_IP;
        private System.Windows.Forms.TextBox tb_Port;
        private System.Windows.Forms.Button bt_Connect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_SSID;
        private System.Windows.Forms.Button bt_GetSSID;
        private System.Windows.Forms.Button bt_SetSSID;
        private System.Windows.Forms.Button bt_Setwifipasswd;
        private System.Windows.Forms.Button bt_Getwifipasswd;
        private System.Windows.Forms.TextBox tb_wifipasswd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bt_Setwifidhcp;
        private System.Windows.Forms.Button bt_Getwifidhcp;
        private System.Windows.Forms.TextBox tb_wifidhcp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bt_Setwifiip;
        private System.Windows.Forms.Button bt_Getwifiip;
        private System.Windows.Forms.TextBox tb_wifiip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bt_Setwifimask;
        private System.Windows.Forms.Button bt_Getwifimask;
        private System.Windows.Forms.TextBox tb_wifimask;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button bt_Setwifigateway;
        private System.Windows.Forms.Button bt_Getwifigateway;
        private System.Windows.Forms.TextBox tb_wifigateway;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button bt_SetWifiModule;
        private System.Windows.Forms.Button bt_GetWifiModule;
        private System.Windows.Forms.TextBox tb_WifiModule;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
