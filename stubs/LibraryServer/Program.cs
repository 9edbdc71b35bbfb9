// Stand-in for the maker's library server (www.GarriNor.example), which can't be had here.
// A plain HTTP server on 127.0.0.1 that the program reaches through http_proxy: Mono sends it
// "GET http://www.garrinor.example/<path> HTTP/1.1", and it answers with the file at
// <folder>/<path> (stubs/library by default), or 404 when there is none. It tunnels nothing, so
// the https activation and licence servers stay out of reach and always refuse.
// Usage: mono LibraryServer.exe [folder] [port]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class LibraryServer
{
    static string folder;

    static void Main(string[] args)
    {
        folder = Path.GetFullPath(args.Length > 0 ? args[0] : "stubs/library");
        int port = args.Length > 1 ? Convert.ToInt32(args[1]) : 8123;
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("Library server stand-in on 127.0.0.1:" + port + " serving " + folder);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(Answer).Start(client);
        }
    }

    static void Answer(object state)
    {
        TcpClient client = (TcpClient)state;
        try
        {
            NetworkStream stream = client.GetStream();
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            // The headers are read and not used.
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }

            string file = "";
            if (request.Length == 3 && request[0] == "GET")
            {
                // The absolute URL a proxy is sent, or a plain path.
                string path = new Uri(new Uri("http://localhost/"), request[1]).AbsolutePath;
                file = Path.Combine(folder, Uri.UnescapeDataString(path).TrimStart('/'));
            }
            byte[] body;
            string status;
            if (file != "" && File.Exists(file))
            {
                body = File.ReadAllBytes(file);
                status = "200 OK";
            }
            else
            {
                body = Encoding.ASCII.GetBytes("Not found");
                status = "404 Not Found";
            }
            Console.WriteLine(string.Join(" ", request) + " -> " + status);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception.Message);
        }
        client.Close();
    }
}
