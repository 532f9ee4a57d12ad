// Starts the stand-in 7697 (Program.cs) in a process of its own on a loopback address and a given or free
// port, for the tests and the example; disposing it ends the process.
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace LanteNor7697
{
    public sealed class Launcher : IDisposable
    {
        private readonly Process m_process;

        public Launcher(string address) : this(address, FreePort(address)) { }

        private static int FreePort(string address)
        {
            TcpListener probe = new TcpListener(IPAddress.Parse(address), 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public Launcher(string address, int port)
        {
            string exe = new Uri(typeof(Launcher).Assembly.CodeBase).LocalPath;
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + address + " " + port)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            m_process = Process.Start(start);
            string line = m_process.StandardOutput.ReadLine();
            if (line != "ready")
                throw new InvalidOperationException("The stand-in 7697 did not start: " + line + m_process.StandardError.ReadToEnd());
            Uri = new Uri("http://" + address + ":" + port + "/");
        }

        public Uri Uri { get; }

        public void Dispose()
        {
            m_process.StandardInput.Close();
            if (!m_process.WaitForExit(5000))
                m_process.Kill();
            m_process.Dispose();
        }
    }
}
