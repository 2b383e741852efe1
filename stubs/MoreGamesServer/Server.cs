// Stands in for the "more games" web server (http://moregames.example/MoreGame/): serves the files of a folder,
// asked directly or as an HTTP proxy (absolute-URI requests), by path; a .php?k=v request serves <name>_<v>.json.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace MoreGamesServer
{
    public static class Server
    {
        public static TcpListener Start(string root, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = await listener.AcceptTcpClientAsync(); }
                    catch (Exception) { return; }
                    _ = Task.Run(() => Serve(client, root));
                }
            });
            return listener;
        }

        static void Serve(TcpClient client, string root)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string line = reader.ReadLine() ?? "";
                // Headers are read up to the blank line and dropped, and any request body is never
                // read. A HEAD request therefore gets the full body, unlike the HTTP rule that
                // HEAD replies carry none.
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                string[] parts = line.Split(' ');
                string file = parts.Length > 1 ? FileFor(root, parts[1]) : null;
                bool found = file != null && File.Exists(file);
                byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("not found");
                string type = !found ? "text/plain" : file.EndsWith(".png") ? "image/png" : file.EndsWith(".json") ? "application/json" : "application/octet-stream";
                string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: " + type
                    + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                stream.Write(Encoding.ASCII.GetBytes(head));
                stream.Write(body);
                Console.WriteLine((found ? "200 " : "404 ") + line);
            }
        }

        static string FileFor(string root, string target)
        {
            Uri uri;
            if (!Uri.TryCreate(new Uri("http://localhost/"), target, out uri))
            {
                return null;
            }
            string path = Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/');
            if (path.EndsWith(".php"))
            {
                // No script runs here: the query values name a stored file, so list.php?a=1&b=2
                // serves list_1_2.json.
                path = path.Substring(0, path.Length - 4);
                foreach (string pair in uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    path += "_" + Uri.UnescapeDataString(pair.Substring(pair.IndexOf('=') + 1));
                }
                path += ".json";
            }
            string full = Path.GetFullPath(Path.Combine(root, path));
            return full.StartsWith(Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar) ? full : null;
        }
    }
}
