/*
 * Wraps a Launcher on the loopback address so that each test gets its own 7697 instance, exposes
 * that instance's address as an InstrumentUri, and stops it on Dispose.
 */
using System;
using Agilent.Analytical.Drivers.LanteNor;
using LanteNor7697;

namespace LanteNor.Tests
{
    /// <summary>A fresh stand-in 7697 on 127.0.0.1 at a free port.</summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Launcher m_launcher = new Launcher("127.0.0.1");

        public InstrumentUri Uri { get { return new InstrumentUri(m_launcher.Uri.ToString()); } }

        public void Dispose()
        {
            m_launcher.Dispose();
        }
    }
}
