using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>Starts WelnoRix.Server.exe (its own App.config) under Mono once for the tests that call it.</summary>
    public class ServerFixture : IDisposable
    {
        Process _server;

        public ServerFixture()
        {
            if (Listening()) return;
            string exe = Path.Combine(Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location), "WelnoRix.Server.exe");
            _server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            // Polls up to 300 times at 100 ms intervals, about 30 s. The constructor returns after
            // that whether or not the port opened.
            for (int i = 0; i < 300 && !Listening(); i++) Thread.Sleep(100);
            Thread.Sleep(500);
        }

        static bool Listening()
        {
            try { using (new TcpClient("127.0.0.1", 8731)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            // _server stays null when a listener was already found, so a server started elsewhere
            // keeps running.
            if (_server != null && !_server.HasExited) _server.Kill();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
