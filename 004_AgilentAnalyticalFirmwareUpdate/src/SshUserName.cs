/*
 * Restricts SSH account names to a fixed set: the private constructor means the static
 * SystemInstall and Root instances are the only ones, and ToString yields the name that connectors
 * assign to their SSH user property.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The common SSH accounts that can be logged onto
    /// </summary>
    public sealed class SshUserName
    {
        private string m_userName = string.Empty;

        /// <summary>
        /// The default Master SSH user account
        /// </summary>
        public static readonly SshUserName SystemInstall = new SshUserName("system-install");

        public static readonly SshUserName Root = new SshUserName("root");

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="userName">The name of the user</param>
        private SshUserName(string userName)
        {
            m_userName = userName;
        }

        public override string ToString()
        {
            return m_userName;
        }
    }
}
