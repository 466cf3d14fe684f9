// Stand-in for the editor's update server, https://updates.example/. It listens on 127.0.0.1 only and
// answers as the proxy that Mono uses when http_proxy points at it (Mono reads it for https too), so
// the address in Updater.cs stays as it is: a CONNECT to updates.example is answered by this server
// itself, over TLS with the self-signed certificate updates.example.pfx beside it, which the client
// has to trust. Update.xml carries the version given on the command line and the SHA-256 of the file
// served as Updater.exe: by default the StandIn program beside this one.
// Usage: UpdateServer.exe PORT VERSION [FILE]
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        /// <summary>
        /// The certificate the server shows for updates.example.
        /// </summary>
        public static readonly X509Certificate2 Certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updates.example.pfx"), "");

        static void Main(string[] args)
        {
            string file = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandIn.exe");
            TcpListener listener = Start(int.Parse(args[0]), args[1], file);
            Console.WriteLine("Update server on " + listener.LocalEndpoint + ", offering version " + args[1] + " of " + file);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Answers on a background thread until the listener is stopped; port 0 takes a free one.
        /// </summary>
        public static TcpListener Start(int port, string version, string file)
        {
            byte[] updater = File.ReadAllBytes(file);
            string sha;
            using (SHA256 hash = SHA256.Create())
            {
                sha = BitConverter.ToString(hash.ComputeHash(updater)).Replace("-", "");
            }
            byte[] info = Encoding.UTF8.GetBytes("<info><Version>" + version + "</Version><sha>" + sha + "</sha></info>");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true) Answer(listener.AcceptTcpClient(), info, updater);
                }
                catch (Exception)
                {
                    // Stopped.
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void Answer(TcpClient client, byte[] info, byte[] updater)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                string[] request = ReadRequest(stream);
                if (request[0] == "CONNECT")
                {
                    byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    stream.Write(established, 0, established.Length);
                    SslStream tls = new SslStream(stream);
                    tls.AuthenticateAsServer(Certificate);
                    stream = tls;
                    request = ReadRequest(stream);
                }
                string path = request.Length > 1 ? new Uri(new Uri("http://updates.example/"), request[1]).AbsolutePath : "";
                byte[] body = path == "/Update.xml" ? info : path == "/Updater.exe" ? updater : new byte[0];
                string status = body.Length > 0 ? "200 OK" : "404 Not Found";
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
                stream.Flush();
            }
        }

        /// <summary>
        /// Reads the request line and skips the headers, one byte at a time so that nothing after
        /// them is taken from the stream.
        /// </summary>
        private static string[] ReadRequest(Stream stream)
        {
            string line = null, request = null;
            while (line != "")
            {
                StringBuilder text = new StringBuilder();
                int b;
                while ((b = stream.ReadByte()) >= 0 && b != '\n')
                {
                    if (b != '\r') text.Append((char)b);
                }
                line = b < 0 ? "" : text.ToString();
                if (request == null) request = line;
            }
            return request.Split(' ');
        }
    }
}
