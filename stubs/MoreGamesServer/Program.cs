// Starts the stand-in "more games" server: dotnet run --project stubs/MoreGamesServer -- [PORT] [FOLDER]
// (PORT: argument, else env PORT, else 8085; 0 picks a free one. FOLDER: default www beside the program.)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MoreGamesServer
{
    public static class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("PORT") ?? "8085");
            string root = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "www");
            TcpListener listener = Server.Start(root, port);
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + ", serving " + root);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
