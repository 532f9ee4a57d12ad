// Stand-in for the outside utility Agilent.Analytical.WS7890.Utilities.LicenseKeyUpgrade, which 004 calls to turn
// the key returned by GCDevice.GetConnectionContext into the key sent with RequestLicense. Its code is not in the
// repository and no specification exists, so this derives the key its own way: the first bits/8 bytes of the
// SHA-256 hash of the context key, as hexadecimal. The stand-in GC in stubs/GC7890 accepts only keys derived so
// from a context it issued.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Agilent.Analytical.WS7890.Utilities
{
    public static class LicenseKeyUpgrade
    {
        public static string UpgradeLicenseKey(string key, int bits)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                return BitConverter.ToString(hash, 0, bits / 8).Replace("-", string.Empty);
            }
        }
    }
}
