/*
 * Runs a minimal HTTP/1.0 server on a loopback port that the OS picks, answering each request with
 * the `Files` entry whose key is the request path without its leading slash. The constructor
 * starts the listener, records `Address` and starts a background thread that handles one
 * connection at a time. `Serve` reads `Files` under a lock on the dictionary itself, so a test
 * that changes content mid-run can lock the same object. `Dispose` stops the listener, which ends
 * the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CSSVista.Tests
{
    /// <summary>
    /// Serves the test's pages and style sheets over HTTP from 127.0.0.1; what a path serves can
    /// change while the test runs.
    /// </summary>
    public sealed class PageServer : IDisposable
    {
        public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public PageServer()
        {
            listener.Start();
            Address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            // A background thread does not keep the test process alive once the tests finish.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address { get; private set; }

        /// <summary>
        /// A page with a linked sheet that imports another, and an inline sheet.
        /// </summary>
        public static PageServer WithThreeSheets()
        {
            PageServer server = new PageServer();
            server.Files["page.html"] = "<html><head><title>Three sheets</title>\n<link rel=\"stylesheet\" href=\"main.css\">\n<style>\nh1 { color:red; }\n</style>\n</head><body><h1>Hi</h1><img src=\"a.png\"></body></html>";
            server.Files["main.css"] = "@import url(\"extra.css\");\nbody { margin: 0; }\n";
            server.Files["extra.css"] = "p { font-weight: bold; }\n";
            return server;
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stopping the listener in `Dispose` makes `AcceptTcpClient` throw, and
                    // returning here ends the thread.
                    return;
                }
                // An `IOException` from one connection, such as a client closing early, is
                // swallowed so the loop keeps serving.
                try
                {
                    using (client)
                    using (NetworkStream stream = client.GetStream())
                    {
                        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                        // "GET /main.css HTTP/1.1" splits so that `request[1]` is "/main.css",
                        // looked up as "main.css"; an empty or missing request line yields one
                        // element, so the key "" is used.
                        string[] request = (reader.ReadLine() ?? "").Split(' ');
                        // Header lines are read and discarded up to the blank line or end of
                        // stream.
                        while (!string.IsNullOrEmpty(reader.ReadLine()))
                        {
                        }
                        string body;
                        bool found;
                        lock (Files)
                        {
                            found = Files.TryGetValue(request.Length > 1 ? request[1].TrimStart('/') : "", out body);
                        }
                        byte[] content = Encoding.UTF8.GetBytes(found ? body : "not found");
                        // Content-Length is the UTF-8 byte count. Every response, style sheets
                        // included, is labelled text/html, and the connection closes after one
                        // response.
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 " + (found ? "200 OK" : "404 Not Found") + "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        stream.Write(content, 0, content.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
