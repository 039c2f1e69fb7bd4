/*
 * Connects to one networked device over TCP/IP through a zkemkeeper.CZKEMClass object, then reads
 * or writes its wireless settings one field at a time. The Connect button opens and closes the
 * link and sets bIsConnected, which every other handler checks before touching the device, so
 * Connect must succeed first. Each Get handler calls GetSysOption with an option name and copies
 * the returned string into its text box. Each Set handler trims its text box and passes it to
 * SetSysOption. The check box sets bIsNewStructDevice, which picks between two sets of option
 * names, and hides the WifiModule controls while checked. On a failed device call the handler
 * fetches the SDK's last error code and shows it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Setup_Wifi_Info
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One SDK object, created with the form and shared by all handlers. The connection opened
        /// in bt_Connect_Click is the one every later GetSysOption and SetSysOption call goes
        /// through.
        /// </summary>
        public zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();
        private bool bIsConnected = false;//the boolean value identifies whether the device is connected
        private int iMachineNumber = 1;//the serial number of the device.After connecting the device ,this value will be changed.
        /// <summary>
        /// Mirrors checkBox1. False, the starting state, selects the lowercase option names such as
        /// "wifiip"; true selects the "Wireless..." names. Each handler reads it at click time, so
        /// toggling the box affects the next call without reconnecting.
        /// </summary>
        private bool bIsNewStructDevice = false;

        /// <summary>
        /// Builds the controls first, because label3 must exist before its text is set. It then
        /// shows whatever version string GetSDKVersion writes into the ref argument; no device
        /// connection is needed for this.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            string sdkVersion = "";
            axCZKEM1.GetSDKVersion(ref sdkVersion);
            label3.Text = "SDK Version:" + sdkVersion;
        }

        private void bt_Connect_Click(object sender, EventArgs e)
        {
            // Only blank fields are rejected here. A port that is not a number is refused further
            // down, after the disconnect branch, so it never blocks a disconnect.
            if ((tb_IP.Text.Trim() == "") || (tb_Port.Text.Trim()) == "")
            {
                MessageBox.Show("IP and Port cannot be null", "Error");
                return;
            }

            int idwErrorCode = 0;

            // The wait cursor stays until each exit below resets it. The blank-field return above
            // runs before the cursor is set, so it has nothing to restore.
            this.Cursor = Cursors.WaitCursor;
            // Disconnect path. It clears bIsConnected so the Get and Set handlers refuse to run,
            // and restores the caption so the next click connects again.
            if (bt_Connect.Text == "DisConnect")
            {
                axCZKEM1.Disconnect();
                bIsConnected = false;
                bt_Connect.Text = "Connect";
                this.Cursor = Cursors.Default;
                return;
            }
            int idwPort = 0;
            // A port such as "43a", or one beyond the int range, fails TryParse and returns here
            // with the cursor restored. "4370" parses to 4370.
            if (!int.TryParse(tb_Port.Text, out idwPort))
            {
                MessageBox.Show("Port must be a number", "Error");
                this.Cursor = Cursors.Default;
                return;
            }
            // The call's result becomes the shared flag directly, so a failed attempt also leaves
            // bIsConnected false.
            bIsConnected = axCZKEM1.Connect_Net(tb_IP.Text, idwPort);
            if (bIsConnected == true)
            {
                bt_Connect.Text = "DisConnect";
                // Repaints the button at once so the new caption shows before RegEvent runs.
                bt_Connect.Refresh();
                iMachineNumber = 1;//In fact,when you are using the tcp/ip communication,this parameter will be ignored,that is any integer will all right.Here we use 1.
                axCZKEM1.RegEvent(iMachineNumber, 65535);//Here you can register the realtime events that you want to be triggered(the parameters 65535 means registering all)
            }
            else
            {
                // Queried straight after the failed Connect_Net so the code reported belongs to
                // that call.
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Unable to connect the device,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the SSID into tb_SSID under "SSID" or "WirelessSSID", depending on
        /// bIsNewStructDevice. Every Get handler below follows this same shape: connection check,
        /// key choice, wait cursor, one GetSysOption call, then either fill the box or show the
        /// error code.
        /// </summary>
        private void bt_GetSSID_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string strValue = "";
            int idwErrorCode = 0;
            string strSSID = "SSID";
            if (bIsNewStructDevice == true)
            {
                strSSID = "WirelessSSID";
            }
            
            this.Cursor = Cursors.WaitCursor;
            // strValue is filled only through the out parameter. tb_SSID is written only when the
            // call reports success; on failure it keeps its previous text.
            if (axCZKEM1.GetSysOption(iMachineNumber, strSSID, out strValue))//This method is only supported for device of TFT screen.
            {
                tb_SSID.Text = strValue;
            }
            else
            {
                // Read right after the failing GetSysOption, before any other SDK call, so the
                // code matches that request.
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get SSID info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            // Reached on both the success and failure branches, so the cursor is always restored
            // once it has been set.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes tb_SSID under the same key choice as bt_GetSSID_Click, so a value read in one
        /// mode goes back under the same name. Every Set handler below repeats this shape.
        /// </summary>
        private void bt_SetSSID_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string strValue = "";
            int idwErrorCode = 0;
            string strSSID = "SSID";
            if (bIsNewStructDevice == true)
            {
                strSSID = "WirelessSSID";
            }

            // Blank or whitespace-only input is refused before the wait cursor is set, so this
            // return needs no cursor reset.
            if (tb_SSID.Text.Trim() == "")
            {
                MessageBox.Show("Please input the SSID info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            // The trimmed text is what gets sent; for example "  Office " becomes "Office".
            strValue = tb_SSID.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, strSSID, strValue))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set SSID info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set SSID fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the DHCP setting under "wifidhcp" or "WirelessDHCP". The device's answer replaces
        /// tb_wifidhcp, whose form default is "1".
        /// </summary>
        private void bt_Getwifidhcp_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifidhcp = "";
            int idwErrorCode = 0;
            string strwifidhcp = "wifidhcp";
            if (bIsNewStructDevice == true)
            {
                strwifidhcp = "WirelessDHCP";
            }
            
            this.Cursor = Cursors.WaitCursor;
            if (axCZKEM1.GetSysOption(iMachineNumber, strwifidhcp, out wifidhcp))//This method is only supported for device of TFT screen.
            {
                tb_wifidhcp.Text = wifidhcp;
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get wifidhcp info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the DHCP setting under the same key pair as the Get handler. The text is passed
        /// as a string without parsing, so the device's reply alone decides whether the value is
        /// accepted.
        /// </summary>
        private void bt_Setwifidhcp_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifidhcp = "";
            int idwErrorCode = 0;
            string strwifidhcp = "wifidhcp";
            if (bIsNewStructDevice == true)
            {
                strwifidhcp = "WirelessDHCP";
            }

            if (tb_wifidhcp.Text.Trim() == "")
            {
                MessageBox.Show("Please input the wifidhcp info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            wifidhcp = tb_wifidhcp.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, strwifidhcp, wifidhcp))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set wifidhcp info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set wifidhcp fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the wireless password under "wifipasswd" or "WirelessKey" and shows the returned
        /// string in tb_wifipasswd as plain text.
        /// </summary>
        private void bt_Getwifipasswd_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifipasswd = "";
            int idwErrorCode = 0;
            string strwifipasswd = "wifipasswd";
            if (bIsNewStructDevice == true)
            {
                strwifipasswd = "WirelessKey";
            }
           
            this.Cursor = Cursors.WaitCursor;
            if (axCZKEM1.GetSysOption(iMachineNumber, strwifipasswd, out wifipasswd))//This method is only supported for device of TFT screen.
            {
                tb_wifipasswd.Text = wifipasswd;
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get wifipasswd info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the password under the same key pair. Because the box is trimmed, leading or
        /// trailing spaces typed into it are never sent.
        /// </summary>
        private void bt_Setwifipasswd_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifipasswd = "";
            int idwErrorCode = 0;
            string strwifipasswd = "wifipasswd";
            if (bIsNewStructDevice == true)
            {
                strwifipasswd = "WirelessKey";
            }
            
            if (tb_wifipasswd.Text.Trim() == "")
            {
                MessageBox.Show("Please input the wifipasswd info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            wifipasswd = tb_wifipasswd.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, strwifipasswd, wifipasswd))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set wifipasswd info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set wifipasswd fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the wireless address under "wifiip" or "WirelessAddr"; tb_wifiip changes only when
        /// the call succeeds.
        /// </summary>
        private void bt_Getwifiip_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifiip = "";
            int idwErrorCode = 0;
            string strwifiip = "wifiip";
            if (bIsNewStructDevice == true)
            {
                strwifiip = "WirelessAddr";
            }
            
            this.Cursor = Cursors.WaitCursor;
            if (axCZKEM1.GetSysOption(iMachineNumber, strwifiip, out wifiip))//This method is only supported for device of TFT screen.
            {
                tb_wifiip.Text = wifiip;
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get wifiip info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        private void bt_Setwifiip_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifiip = "";
            int idwErrorCode = 0;
            string strwifiip = "wifiip";
            if (bIsNewStructDevice == true)
            {
                strwifiip = "WirelessAddr";
            }

            if (tb_wifiip.Text.Trim() == "")
            {
                MessageBox.Show("Please input the wifiip info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            wifiip = tb_wifiip.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, strwifiip, wifiip))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set wifiip info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set wifiip fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        private void bt_Getwifimask_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifimask = "";
            int idwErrorCode = 0;
            string strwifimask = "wifimask";
            if (bIsNewStructDevice == true)
            {
                strwifimask = "WirelessMask";
            }
            
            this.Cursor = Cursors.WaitCursor;
            if (axCZKEM1.GetSysOption(iMachineNumber, strwifimask, out wifimask))//This method is only supported for device of TFT screen.
            {
                tb_wifimask.Text = wifimask;
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get wifimask info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the trimmed mask text under the same key pair as bt_Getwifimask_Click.
        /// </summary>
        private void bt_Setwifimask_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifimask = "";
            int idwErrorCode = 0;
            string strwifimask = "wifimask";
            if (bIsNewStructDevice == true)
            {
                strwifimask = "WirelessMask";
            }
            
            if (tb_wifimask.Text.Trim() == "")
            {
                MessageBox.Show("Please input the wifimask info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            wifimask = tb_wifimask.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, strwifimask, wifimask))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set wifimask info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set wifimask fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the gateway under "wifigateway" or "WirelessGateWay" into tb_wifigateway.
        /// </summary>
        private void bt_Getwifigateway_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifigateway = "";
            int idwErrorCode = 0;
            string strwifigateway = "wifigateway";
            if (bIsNewStructDevice == true)
            {
                strwifigateway = "WirelessGateWay";
            }
            this.Cursor = Cursors.WaitCursor;
            if (axCZKEM1.GetSysOption(iMachineNumber, strwifigateway, out wifigateway))//This method is only supported for device of TFT screen.
            {
                tb_wifigateway.Text = wifigateway;
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get wifigateway info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the trimmed gateway text under the same key pair as bt_Getwifigateway_Click.
        /// </summary>
        private void bt_Setwifigateway_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifigateway = "";
            int idwErrorCode = 0;
            string strwifigateway = "wifigateway";
            if (bIsNewStructDevice == true)
            {
                strwifigateway = "WirelessGateWay";
            }

            if (tb_wifigateway.Text.Trim() == "")
            {
                MessageBox.Show("Please input the wifigateway info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            wifigateway = tb_wifigateway.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, strwifigateway, wifigateway))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set wifigateway info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set wifigateway fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the single key "WifiModule" whatever bIsNewStructDevice holds. Its controls are
        /// hidden while the check box is checked, so from the form it runs only in the
        /// lowercase-key mode.
        /// </summary>
        private void bt_GetWifiModule_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifimodule = "";
            int idwErrorCode = 0;
            
            this.Cursor = Cursors.WaitCursor;
            if (axCZKEM1.GetSysOption(iMachineNumber, "WifiModule", out wifimodule))//This method is only supported for device of TFT screen.
            {
                tb_WifiModule.Text = wifimodule;
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Get WifiModule info fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the trimmed tb_WifiModule text under "WifiModule". label8 on the form names 1 and
        /// 0 as the values, but the text is sent as typed after trimming.
        /// </summary>
        private void bt_SetWifiModule_Click(object sender, EventArgs e)
        {
            if (bIsConnected == false)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return;
            }
            string wifimodule = "";
            int idwErrorCode = 0;
            
            if (tb_WifiModule.Text.Trim() == "")
            {
                MessageBox.Show("Please input the WifiModule info first", "Error");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            wifimodule = tb_WifiModule.Text.Trim();
            
            if (axCZKEM1.SetSysOption(iMachineNumber, "WifiModule", wifimodule))//This method is only supported for device of TFT screen.
            {
                MessageBox.Show("Set WifiModule info successfull!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Set WifiModule fail,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps bIsNewStructDevice equal to the check state. It shows the WifiModule row (label8,
        /// label12, the text box and both buttons) only when the box is unchecked. The box starts
        /// unchecked and the flag starts false, so the two agree before this handler first runs.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                bIsNewStructDevice = true;
                label8.Visible = false;
                label12.Visible = false;
                tb_WifiModule.Visible = false;
                bt_GetWifiModule.Visible = false;
                bt_SetWifiModule.Visible = false;
            }
            else
            {
                bIsNewStructDevice = false;
                label8.Visible = true;
                label12.Visible = true;
                tb_WifiModule.Visible = true;
                bt_GetWifiModule.Visible = true;
                bt_SetWifiModule.Visible = true;
            }
        }
    }
}
