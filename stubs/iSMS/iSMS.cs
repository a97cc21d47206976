// A stand-in for the iSMS device's receive API in polling mode, so that the program's requests run
// on this machine. It serves /querycount and /recvmsg from an inbox file, one message a line:
// sender, date (yy/mm/dd), time (hh:mm:ss), encoding and text, split by tabs.
// Start: mono iSMS.exe [inbox file] [HTTP port] [TCP port], by default inbox.txt, 8081 and 2040.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace iSMS
{
    public class Device
    {
        // The inbox's messages: sender, date, time, encoding and text
        public readonly string[][] Inbox;

        public Device(string inboxFile, int httpPort, int tcpPort)
        {
            Inbox = File.ReadAllLines(inboxFile).Where(line => line.Length > 0).Select(line => line.Split('\t')).ToArray();

            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            http.Start();
            TcpListener tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            tcp.Start();

            new Thread(() => ServeHTTP(http)) { IsBackground = true }.Start();
            new Thread(() => ServeTCP(tcp)) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            string inboxFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inbox.txt");
            int httpPort = args.Length > 1 ? Convert.ToInt32(args[1]) : 8081;
            int tcpPort = args.Length > 2 ? Convert.ToInt32(args[2]) : 2040;

            Device device = new Device(inboxFile, httpPort, tcpPort);
            Console.WriteLine("iSMS stand-in: HTTP on 127.0.0.1:" + httpPort + ", TCP on 127.0.0.1:" + tcpPort + ", " + device.Inbox.Length + " messages from " + inboxFile);
            Thread.Sleep(Timeout.Infinite);
        }

        void ServeHTTP(HttpListener http)
        {
            while (true)
            {
                HttpListenerContext context = http.GetContext();
                byte[] reply = Encoding.UTF8.GetBytes(Reply(context.Request.RawUrl, true));
                context.Response.StatusCode = 200;
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        void ServeTCP(TcpListener tcp)
        {
            while (true)
            {
                using (TcpClient client = tcp.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    string request = new StreamReader(stream, Encoding.ASCII).ReadLine() ?? "";
                    byte[] reply = Encoding.ASCII.GetBytes(Reply(request, false));
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        // Answers one request, '/command?query', as XML for HTTP and as lines for TCP
        string Reply(string request, bool xml)
        {
            string[] parts = request.Split(new char[] { '?' }, 2);
            ILookup<string, string> query = (parts.Length > 1 ? parts[1] : "").Split('&')
                .Select(pair => pair.Split(new char[] { '=' }, 2))
                .ToLookup(pair => pair[0], pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : "");

            if (query["user"].FirstOrDefault() != "admin" || query["passwd"].FirstOrDefault() != "admin")
                return "Err: 601";

            string[][] messages = Inbox.Where(message => Passes(message, query)).ToArray();
            if (parts[0] == "/querycount")
                return "Count: " + messages.Length;
            if (parts[0] != "/recvmsg")
                return "Err: 602";

            if (xml)
            {
                XElement response = new XElement("Response", new XElement("Msg_Count", messages.Length));
                for (int i = 0; i < messages.Length; i++)
                    response.Add(new XElement("MessageNotification",
                        new XElement("Message_Index", i + 1),
                        new XElement("SenderNumber", messages[i][0]),
                        new XElement("Date", messages[i][1]),
                        new XElement("Time", messages[i][2]),
                        new XElement("EncodingFlag", messages[i][3]),
                        new XElement("Message", messages[i][4])));
                return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" + response;
            }

            StringBuilder lines = new StringBuilder("From: MultiModem iSMS/1.40\r\n1\r\n");
            lines.Append((messages.Length > 0 ? "1" : "0") + "\r\n" + messages.Length + "\r\n");
            for (int i = 0; i < messages.Length; i++)
                lines.Append("Msg_index_" + (i + 1) + "\r\n" + string.Join("\r\n", messages[i]) + "\r\n");
            return lines.ToString();
        }

        // The filters: from (sender), fdate/tdate and ftime/ttime (inclusive ranges), text (contained)
        static bool Passes(string[] message, ILookup<string, string> query)
        {
            return query["from"].All(from => message[0] == from)
                && query["fdate"].All(date => string.CompareOrdinal(message[1], date) >= 0)
                && query["tdate"].All(date => string.CompareOrdinal(message[1], date) <= 0)
                && query["ftime"].All(time => string.CompareOrdinal(message[2], time) >= 0)
                && query["ttime"].All(time => string.CompareOrdinal(message[2], time) <= 0)
                && query["text"].All(text => message[4].Contains(text));
        }
    }
}
