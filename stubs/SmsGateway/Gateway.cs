// Stand-in for the SMS gateway (ws1.smsgateway.example) and the update site (updates.example).
// An HTTP/1.1 proxy on 127.0.0.1: requests arrive with absolute URIs and are answered by path,
// whatever the host. POST /Outmessage.asmx, /users.asmx, /outmessagepacket.asmx: SOAP 1.1 (Soap.cs).
// GET: a path whose first segment is a folder of the site folder is a file of the site (404 if
// missing); any other GET gets 200 (the program's internet check).
// Run: mono SmsGateway.exe <port> <site folder>   (the folder also holds accounts.txt)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmsGateway
{
    public class Gateway : IDisposable
    {
        readonly TcpListener listener;
        readonly string folder;
        public readonly Soap Soap;
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        Gateway(int port, string folder)
        {
            this.folder = Path.GetFullPath(folder);
            Soap = new Soap(Path.Combine(this.folder, "accounts.txt"));
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>Starts the gateway on 127.0.0.1:port (0 = any free port) serving the given folder.</summary>
        public static Gateway Start(int port, string folder)
        {
            Gateway g = new Gateway(port, folder);
            g.listener.Start();
            new Thread(g.AcceptLoop) { IsBackground = true }.Start();
            return g;
        }

        public void Dispose() { listener.Stop(); }

        static int Main(string[] args)
        {
            if (args.Length != 2) { Console.Error.WriteLine("usage: SmsGateway <port> <site folder>"); return 2; }
            Gateway g = Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("SMS gateway and update site on 127.0.0.1:" + g.Port + ", site " + g.folder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(c));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 15000;
                    NetworkStream ns = client.GetStream();
                    string[] head = ReadHead(ns).Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] first = head[0].Split(' ');
                    int length = 0; bool expect = false;
                    for (int i = 1; i < head.Length; i++)
                    {
                        int colon = head[i].IndexOf(':');
                        if (colon < 0) continue;
                        string name = head[i].Substring(0, colon).Trim().ToLowerInvariant(), value = head[i].Substring(colon + 1).Trim();
                        if (name == "content-length") length = int.Parse(value);
                        if (name == "expect" && value.ToLowerInvariant() == "100-continue") expect = true;
                    }
                    if (expect) Write(ns, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] body = new byte[length];
                    for (int read = 0; read < length;)
                    {
                        int n = ns.Read(body, read, length - read);
                        if (n <= 0) throw new IOException("body cut short");
                        read += n;
                    }
                    Uri uri;
                    string path = Uri.TryCreate(first[1], UriKind.Absolute, out uri) ? uri.AbsolutePath : first[1].Split('?')[0];
                    path = Uri.UnescapeDataString(path);
                    Console.WriteLine(first[0] + " " + first[1]);
                    if (first[0] == "POST" && path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        int status;
                        byte[] answer = Encoding.UTF8.GetBytes(Soap.Handle(path.TrimStart('/'), Encoding.UTF8.GetString(body), out status));
                        Respond(ns, status, "text/xml; charset=utf-8", answer);
                    }
                    else if (first[0] == "GET")
                    {
                        string[] parts = path.Trim('/').Split('/');
                        string file = Path.GetFullPath(Path.Combine(folder, path.TrimStart('/')));
                        if (parts[0] == "" || !Directory.Exists(Path.Combine(folder, parts[0])))
                            Respond(ns, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><body>OK</body></html>"));
                        else if (file.StartsWith(folder + Path.DirectorySeparatorChar) && File.Exists(file))
                            Respond(ns, 200, "application/octet-stream", File.ReadAllBytes(file));
                        else
                            Respond(ns, 404, "text/plain", Encoding.ASCII.GetBytes("Not Found"));
                    }
                    else
                        Respond(ns, 405, "text/plain", Encoding.ASCII.GetBytes("Method Not Allowed"));
                }
                catch (Exception e)
                {
                    Console.WriteLine("connection dropped: " + e.Message);
                }
            }
        }

        static string ReadHead(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            while (!sb.ToString().EndsWith("\r\n\r\n"))
            {
                int b = s.ReadByte();
                if (b < 0) throw new IOException("connection closed");
                sb.Append((char)b);
                if (sb.Length > 65536) throw new IOException("header too long");
            }
            return sb.ToString(0, sb.Length - 4);
        }

        static void Respond(Stream s, int status, string type, byte[] body)
        {
            string reason = status == 200 ? "OK" : status == 404 ? "Not Found" : status == 500 ? "Internal Server Error" : "Error";
            Write(s, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + reason + "\r\nContent-Type: " + type +
                "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n"));
            Write(s, body);
        }

        static void Write(Stream s, byte[] b) { s.Write(b, 0, b.Length); s.Flush(); }
    }
}
