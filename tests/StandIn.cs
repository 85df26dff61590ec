/*
 * Starts a Stubs.DirectaApiServer on a free loopback port, serving the data folder beside the test
 * binaries and writing its log to Log; Dispose shuts the server down.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Melravik.Directa.Sdk.V1.Tests
{
    /// <summary>The stand-in API server on a free loopback port, loaded with the sample data.</summary>
    sealed class StandIn : IDisposable
    {
        public readonly Stubs.DirectaApiServer Server;
        public readonly string Url;
        public readonly StringWriter Log = new StringWriter();

        public StandIn(string user = null, string password = null)
        {
            Url = "http://127.0.0.1:" + FreePort() + "/DirectaApi.asmx";
            Server = new Stubs.DirectaApiServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), user, password, Log);
            Server.Start(Url);
        }

        /// <summary>
        /// Port 0 lets the operating system pick an unused port; the listener is stopped so the
        /// server can bind that port next.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
