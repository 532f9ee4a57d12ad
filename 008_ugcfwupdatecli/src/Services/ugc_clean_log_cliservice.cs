/*
 * Connects over SSH with the configured key files and runs the instrument's log truncation
 * command, then pauses 2 s before disconnecting.
 */
using Renci.SshNet;
using System;
using System.Threading;

namespace ugc_fwupdate_cli.Services
{

    public class ugc_clean_log_cliservice
    {
        public string HostIp { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }


        public PrivateKeyFile[] PrivateKeyFileArray { get; set; }

        public void CleanLog()
        {
            // Every exception, including connection failures, is swallowed, so the caller gets no
            // signal when cleaning fails.
            try
            {
                using (var connect = new SshClient(HostIp, Port, UserName, PrivateKeyFileArray))
                {
                    connect.Connect();
                    SendCleanLogCommand(connect);
                    connect.Disconnect();
                }
            }
            catch (Exception)
            {
            }
        }

        protected bool SendCleanLogCommand(SshClient client)
        {
            Console.WriteLine("Clean log");
            // Execute blocks until the remote command returns; its output is discarded and the
            // method always returns true.
            client.CreateCommand("/usr/bin/truncate_logs").Execute();
            Thread.Sleep(2 * 1000);
            return true;

        }

    }
}
