// Stand-in for nsoftware.RaldaRix.Certificate (not served by any registry): here it holds an OpenSSH private key
// (the bytes of the key file) for the components' certificate authentication.
using System;
using System.IO;
using Renci.SshNet;

namespace nsoftware.RaldaRix
{
    public class Certificate : IDisposable
    {
        public Certificate(byte[] certificate)
        {
            try
            {
                using (var stream = new MemoryStream(certificate))
                {
                    Key = new PrivateKeyFile(stream);
                }
            }
            catch (Exception ex)
            {
                throw new RaldaRixException(RaldaRixException.InvalidCertificate, "Unable to read the certificate: " + ex.Message, ex);
            }
        }

        internal PrivateKeyFile Key { get; private set; }

        public void Dispose()
        {
            Key?.Dispose();
            Key = null;
        }
    }
}
