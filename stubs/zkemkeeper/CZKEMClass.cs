// A small working replacement for the device SDK that the form calls (a Windows COM library,
// not the real one): only the members Form1 calls. It talks to a device over TCP, one text line
// a request ("GET name" or "SET name value") and one an answer ("OK value" or "ERR code").
using System;
using System.IO;
using System.Net.Sockets;

namespace zkemkeeper
{
    public class CZKEMClass
    {
        private const int ConnectFailed = -1;//no device answered at that address and port
        private const int ConnectionLost = -2;//the connection broke during a request

        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;
        private int lastError = 0;

        public bool GetSDKVersion(ref string version)
        {
            version = typeof(CZKEMClass).Assembly.GetName().Version.ToString();
            return true;
        }

        public bool Connect_Net(string ip, int port)
        {
            TcpClient tcp = new TcpClient();
            try
            {
                if (!tcp.ConnectAsync(ip, port).Wait(3000))
                {
                    throw new TimeoutException();
                }
            }
            catch (Exception)
            {
                tcp.Close();
                lastError = ConnectFailed;
                return false;
            }
            client = tcp;
            reader = new StreamReader(tcp.GetStream());
            writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true };
            return true;
        }

        public void Disconnect()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }

        public bool RegEvent(int machineNumber, int eventMask)
        {
            return client != null;//no event is ever raised
        }

        public bool GetLastError(ref int errorCode)
        {
            errorCode = lastError;
            return true;
        }

        public bool GetSysOption(int machineNumber, string option, out string value)
        {
            value = Ask("GET " + option);
            return value != null;
        }

        public bool SetSysOption(int machineNumber, string option, string value)
        {
            return Ask("SET " + option + " " + value) != null;
        }

        // Sends one request and gives the answer's value, or null with lastError set.
        private string Ask(string request)
        {
            try
            {
                writer.WriteLine(request);
                string answer = reader.ReadLine();
                if (answer.StartsWith("OK "))
                {
                    return answer.Substring(3);
                }
                lastError = Convert.ToInt32(answer.Substring(4));
            }
            catch (Exception)
            {
                lastError = ConnectionLost;
            }
            return null;
        }
    }
}
