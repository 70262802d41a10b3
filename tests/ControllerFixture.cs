/*
 * Starts Controller.exe under mono with registers.txt on a free loopback port. It then opens a
 * Modbus TCP connection of its own to that process, so tests can read and set its registers. The
 * constructor keeps trying to connect until the process listens. Dispose closes that connection
 * first and then kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

using HComm;

namespace MDTC.Tests
{
    /// <summary>The controller stand-in, started on 127.0.0.1 with its sample registers.</summary>
    public sealed class ControllerFixture : IDisposable
    {
        private readonly Process process;

        public ControllerFixture()
        {
            Port = FreePort();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            process = Process.Start(new ProcessStartInfo("mono", $"Controller.exe {Port} registers.txt")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Standard output is redirected, so it is read asynchronously; a child that fills the
            // pipe with nobody reading it could block.
            process.BeginOutputReadLine();
            // The first 100 failed tries are swallowed, each followed by a 100 ms pause, and the
            // 101st failure propagates out of the constructor. OpenTcp itself waits up to its
            // default 1000 ms on each try.
            for (int tries = 0; Modbus == null; tries++)
            {
                try
                {
                    Modbus = HCommModbus.OpenTcp("127.0.0.1", Port);
                }
                catch (Exception) when (tries < 100)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public int Port { get; }

        /// <summary>A connection of the test's own, to look at and set the controller's registers.</summary>
        public HCommModbus Modbus { get; }

        /// <summary>A port on this machine where nothing listens.</summary>
        public static int FreePort()
        {
            // Port 0 asks the system for any unused port. The listener is stopped at once, so
            // nothing listens there any more when the caller gets the number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Modbus.Close();
            process.Kill();
            process.Dispose();
        }
    }
}
