/*
 * Serves HTTP on a free loopback port from a background thread, answering each request with the
 * UTF-8 text of the supplied function until Dispose closes the listener. The assembly attribute
 * runs all tests one after another, since they share static state such as Engine and
 * UtilConnection.connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BravoRix.Tests
{
    /// <summary>
    /// A loopback HTTP peer for tests: answers each request with what the given function computes
    /// from it.
    /// </summary>
    internal sealed class HttpPeer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public HttpPeer(Func<HttpListenerRequest, string> answer)
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped again so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                // GetContext throws once Dispose closes the listener, and the empty catch lets the
                // thread end quietly; an exception from the answer function ends it the same way.
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(answer(context.Request));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
