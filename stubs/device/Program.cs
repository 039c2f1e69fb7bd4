// A plain stand-in for the networked terminal (a device), not the real one: it listens on
// 127.0.0.1 at the port given first on its command line, holds the options of the name=value
// file given second, and answers stubs/zkemkeeper's "GET name" and "SET name value" lines with
// "OK value", or "ERR 1" for an option it does not hold. What is set is kept in memory only.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(args[1]))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    options[line.Substring(0, equals)] = line.Substring(equals + 1);
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, options)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client, Dictionary<string, string> options)
        {
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
            {
                string request;
                while ((request = reader.ReadLine()) != null)
                {
                    string[] parts = request.Split(new[] { ' ' }, 3);
                    lock (options)
                    {
                        if (parts.Length < 2 || !options.ContainsKey(parts[1]))
                        {
                            writer.WriteLine("ERR 1");
                        }
                        else if (parts[0] == "SET" && parts.Length == 3)
                        {
                            options[parts[1]] = parts[2];
                            writer.WriteLine("OK ");
                        }
                        else
                        {
                            writer.WriteLine("OK " + options[parts[1]]);
                        }
                    }
                }
            }
        }
    }
}
