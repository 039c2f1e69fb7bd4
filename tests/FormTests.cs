/*
 * Runs Form1 against two loopback devices, each started on a background thread with its own
 * options file, and clicks its buttons the way a user would. Each test gets a freshly shown form,
 * while the two devices are shared by every test and keep any value set into them. Click reads
 * back the caption of the message box that a button shows, and Connect and LastError build on it
 * to check the form's connection state and the SDK object's error code.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Setup_Wifi_Info.Tests
{
    // Drives Form1 as Main creates it against two stand-in devices from stubs/device on loopback.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Static, so each device is started once for the whole class. A value one test sets stays
        /// on that device for every later test.
        /// </summary>
        private static readonly int OldDevice = StartDevice("old-firmware.options");
        private static readonly int NewDevice = StartDevice("new-firmware.options");
        private readonly Form1 form = new Form1();

        public FormTests()
        {
            // Shown before any click so that message boxes and visibility checks act on a live
            // window.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        [Fact]
        public void Start_ShowsSdkVersion()
        {
            Assert.Matches(@"^SDK Version:\d+(\.\d+)+$", form.Controls["label3"].Text);
        }

        [Fact]
        public void Connect_ThenDisconnect_TogglesButton()
        {
            // Once connected, a second click on the same button disconnects without any box. After
            // that, Get is refused again.
            Connect(OldDevice);
            Assert.Null(Click("bt_Connect"));
            Assert.Equal("Connect", form.Controls["bt_Connect"].Text);
            Assert.Equal("Error", Click("bt_GetSSID"));
        }

        [Theory]
        [InlineData("tb_SSID", "bt_GetSSID", "bt_SetSSID", false)]
        [InlineData("tb_wifidhcp", "bt_Getwifidhcp", "bt_Setwifidhcp", false)]
        [InlineData("tb_wifipasswd", "bt_Getwifipasswd", "bt_Setwifipasswd", false)]
        [InlineData("tb_wifiip", "bt_Getwifiip", "bt_Setwifiip", false)]
        [InlineData("tb_wifimask", "bt_Getwifimask", "bt_Setwifimask", false)]
        [InlineData("tb_wifigateway", "bt_Getwifigateway", "bt_Setwifigateway", false)]
        [InlineData("tb_WifiModule", "bt_GetWifiModule", "bt_SetWifiModule", false)]
        [InlineData("tb_SSID", "bt_GetSSID", "bt_SetSSID", true)]
        [InlineData("tb_wifidhcp", "bt_Getwifidhcp", "bt_Setwifidhcp", true)]
        [InlineData("tb_wifipasswd", "bt_Getwifipasswd", "bt_Setwifipasswd", true)]
        [InlineData("tb_wifiip", "bt_Getwifiip", "bt_Setwifiip", true)]
        [InlineData("tb_wifimask", "bt_Getwifimask", "bt_Setwifimask", true)]
        [InlineData("tb_wifigateway", "bt_Getwifigateway", "bt_Setwifigateway", true)]
        public void Set_ThenGet_ReadsBackTheValue(string box, string get, string set, bool newFirmware)
        {
            ((CheckBox)form.Controls["checkBox1"]).Checked = newFirmware;
            // WifiModule rows run only with the checkbox off, since checking it hides that row.
            Connect(newFirmware ? NewDevice : OldDevice);
            // Including the Set button's name makes the value differ for each row. For example,
            // bt_SetSSID stores "set by bt_SetSSID".
            string value = "set by " + set;
            form.Controls[box].Text = value;
            Assert.Equal("", Click(set));
            // Cleared so that a pass proves the Get filled the box from the device and not from
            // what was typed.
            form.Controls[box].Text = "";
            Assert.Null(Click(get));
            Assert.Equal(value, form.Controls[box].Text);
        }

        [Fact]
        public void GetAndSet_BeforeConnect_AreRefused()
        {
            Assert.Equal("Error", Click("bt_Getwifiip"));
            Assert.Equal("Error", Click("bt_Setwifiip"));
        }

        [Fact]
        public void Set_WithBlankBox_SendsNothing()
        {
            Connect(OldDevice);
            // Reads the current value first instead of assuming the file's value, because earlier
            // tests on the shared device may have changed it.
            Assert.Null(Click("bt_Getwifimask"));
            string stored = form.Controls["tb_wifimask"].Text;
            form.Controls["tb_wifimask"].Text = " ";
            Assert.Equal("Error", Click("bt_Setwifimask"));
            Assert.Null(Click("bt_Getwifimask"));
            Assert.Equal(stored, form.Controls["tb_wifimask"].Text);
        }

        [Fact]
        public void Connect_WithBlankIPBadPortOrNoDevice_ShowsError()
        {
            form.Controls["tb_IP"].Text = "";
            Assert.Equal("Error", Click("bt_Connect"));
            form.Controls["tb_IP"].Text = "127.0.0.1";
            form.Controls["tb_Port"].Text = "abc";
            Assert.Equal("Error", Click("bt_Connect"));
            // A bad port must not leave the form showing a wait cursor.
            Assert.Equal(Cursors.Default, form.Cursor);
            // A port nobody listens on, so Connect_Net fails after its attempt and sets lastError
            // to -1.
            form.Controls["tb_Port"].Text = FreePort().ToString();
            Assert.Equal("Error", Click("bt_Connect"));
            Assert.NotEqual(0, LastError());
            Assert.Equal("Connect", form.Controls["bt_Connect"].Text);
            Assert.Equal("Error", Click("bt_GetSSID"));
        }

        [Fact]
        public void OptionTheDeviceDoesNotHold_ShowsItsErrorCode()
        {
            Connect(NewDevice);
            form.Controls["tb_SSID"].Text = "kept";
            // The checkbox is left as a fresh form has it. The new-firmware device answers "ERR
            // 1", and Ask parses the text after "ERR " into lastError 1, which is nonzero, while
            // the box keeps "kept".
            Assert.Equal("Error", Click("bt_GetSSID"));
            Assert.NotEqual(0, LastError());
            Assert.Equal("kept", form.Controls["tb_SSID"].Text);
        }

        [Fact]
        public void NewFirmware_HidesTheWifiModuleRow()
        {
            string[] row = { "label8", "label12", "tb_WifiModule", "bt_GetWifiModule", "bt_SetWifiModule" };
            CheckBox newFirmware = (CheckBox)form.Controls["checkBox1"];
            newFirmware.Checked = true;
            Assert.All(row, name => Assert.False(form.Controls[name].Visible));
            newFirmware.Checked = false;
            Assert.All(row, name => Assert.True(form.Controls[name].Visible));
        }

        private void Connect(int port)
        {
            form.Controls["tb_IP"].Text = "127.0.0.1";
            form.Controls["tb_Port"].Text = port.ToString();
            Assert.Null(Click("bt_Connect"));
            Assert.Equal("DisConnect", form.Controls["bt_Connect"].Text);
        }

        private int LastError()
        {
            int code = 0;
            // Reads the code straight from the form's SDK object, the value Ask or Connect_Net
            // last stored.
            form.axCZKEM1.GetLastError(ref code);
            return code;
        }

        // Clicks a button and gives the caption of the message box it shows, closing the box:
        // "Error" for a failure, "" for a success, null when no box is shown.
        private string Click(string button)
        {
            string caption = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // A Forms timer ticks on the UI thread. A modal box keeps pumping messages, so the
                // tick can close it. With no box, PerformClick returns first and the timer is
                // disposed untouched.
                timer.Tick += (s, e) =>
                {
                    // While the form is open, any other open form is taken to be the box that the
                    // click raised.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box != null)
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                ((Button)form.Controls[button]).PerformClick();
            }
            return caption;
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick an unused port. Stopping right away frees it for the
            // caller.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static int StartDevice(string options)
        {
            int port = FreePort();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, options);
            // The device's Main loops forever, so it runs as a background thread that does not
            // keep the test process alive.
            new Thread(() => device.Program.Main(new[] { port.ToString(), file })) { IsBackground = true }.Start();
            while (true)
            {
                try
                {
                    // Polls every 50 ms until the device's listener accepts a connection, so no
                    // test connects before it is ready.
                    new TcpClient("127.0.0.1", port).Close();
                    return port;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
        }
    }
}
