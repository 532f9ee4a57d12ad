// Example of the 7697 driver: connect, print the instrument's ID and serial number, list the
// method catalog, subscribe to events and close.
//   LanteNorExample http://<IPv4 address>:9110/   talks to that instrument;
//   LanteNorExample                               starts the stand-in 7697 on 127.0.0.1.
using System;
using System.Threading;
using Agilent.Analytical.Drivers.LanteNor;
using LanteNor7697;

namespace LanteNorExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Launcher standIn = args.Length == 0 ? new Launcher("127.0.0.1") : null;
            try
            {
                InstrumentUri address = new InstrumentUri(standIn != null ? standIn.Uri.ToString() : args[0]);
                // The using block closes the connection before the finally block disposes the
                // Launcher, so the connection never outlives the endpoint it talks to.
                using (LanteNorConnection connection = new LanteNorConnection(address))
                {
                    InstrumentID id = connection.ID;
                    Console.WriteLine("Instrument {0}, serial number {1}", id.ModelID, connection.SerialNumber);
                    foreach (MethodCatalogElement method in connection.GetMethodCatalog(StorageDomainSelector.ACTIVE).NamedMethod)
                        Console.WriteLine("  method {0}: {1} (revision {2})", method.ID, method.Name, method.Revision);

                    // The handler is attached and the subscription made before CallTestEvent, so
                    // an event raised by that call finds the handler in place; WaitOne returns
                    // after 10 seconds even if the event never comes, without raising an error.
                    ManualResetEvent heard = new ManualResetEvent(false);
                    connection.TestEvent += (sender, e) => { Console.WriteLine("Event: {0}", e.Inner.Message); heard.Set(); };
                    connection.SubscribeToEvents(EventSelector.TestEvent);
                    connection.CallTestEvent("hello from " + LanteNorConnection.ClientName);
                    heard.WaitOne(TimeSpan.FromSeconds(10));
                    connection.UnsubscribeFromEvents(EventSelector.TestEvent);
                }
            }
            finally
            {
                if (standIn != null)
                    standIn.Dispose();
            }
        }
    }
}
