using System.Net.NetworkInformation;

namespace ugc_fwupdate_cli.Utility
{
    public class NetworkUtil
    {
        /// <summary>
        /// True only for a Success reply. PingException, and SocketException for a name that does not
        /// resolve, yield false; other exception types are not caught here.
        /// </summary>
        public static bool PingHost(string nameOrAddress)
        {
            bool pingable = false;
            Ping pinger = null;

            try
            {
                pinger = new Ping();
                PingReply reply = pinger.Send(nameOrAddress);
                pingable = reply.Status == IPStatus.Success;
            }
            catch (PingException)
            {
                // Discard PingExceptions and return false;
            }
            catch (System.Net.Sockets.SocketException)
            {
            }
            finally
            {
                if (pinger != null)
                {
                    pinger.Dispose();
                }
            }

            return pingable;
        }
    }
}
