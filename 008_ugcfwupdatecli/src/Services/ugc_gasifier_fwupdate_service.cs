/*
 * Gasifier variant of the update service. The constructor sets the connection fields and fixed
 * local and remote firmware paths. The override runs the remote updater on the uploaded file and
 * moves progress from 45 toward 90 as output streams in. The base InstallFirmwareToGc calls this
 * override, while CheckFimewareInProgress and BeforeUploadFirmwareFile keep their defaults.
 * Connections use PrivateKeyFileArray, which this constructor leaves unset.
 */
using Renci.SshNet;

namespace ugc_fwupdate_cli.Services
{
    public class ugc_gasifier_fwupdate_service : ugc_fwupdate_cliService
    {

        public ugc_gasifier_fwupdate_service(string hostIp, int port, string userName, string password)
        {
            this.HostIp = hostIp;
            this.Port = port;
            this.UserName = userName;
            this.Password = password;
            this.IsInRecoveryMode = false;
            // This local path is relative, so the upload reads it from the current directory. The
            // target path is where the file is written remotely and is then passed to the updater
            // with -f.
            this.FirmwareFileSourcePath = "./990Gasifier_update.hex";
            this.FirmwareFileTargetPath = "/home/agilent/webupdate/990Gasifier_update.hex";
        }

        /// <summary>
        /// Sends firmware update command.
        /// </summary>
        /// <param name="client">Ssh Client.</param>
        /// <returns>True or False.</returns>
        protected override bool SendFirmwareUpdateCommand(SshClient client)
        {
            int fromProgress = 45;
            int toProgress = 90;
            this.PrintAndLog("Start to update firmware", true);
            SshCommand cmd = client.CreateCommand(string.Format("/home/agilent/webupdate/GasifierFwUpdate -f {0}", this.FirmwareFileTargetPath));
            int timeOutInSeconds = 0;
            // Waits of 500 ms, retryTimes 0 (read until the command ends), no timeout and
            // ignoreError true mean stderr text never stops the readers. Each non-blank chunk adds
            // 1 to progress starting from 45, capped at 90. For example, the 10th chunk reports
            // 55, and from the 45th chunk on progress stays at 90. Both reader tasks call this
            // callback.
            this.ReadResponse(client, cmd, 500, 500, 0, false, ref timeOutInSeconds, (string normalRespone, string errorResponse) =>
            {
                if (this.Verbose)
                {
                    this.PrintAndLog(errorResponse + normalRespone, false);
                }

                if (!string.IsNullOrWhiteSpace(errorResponse + normalRespone))
                {
                    fromProgress++;
                    if (fromProgress >= toProgress)
                    {
                        fromProgress = toProgress;
                    }
                    this.UpdateProgress(fromProgress);
                }

                return true;

            }, true);
            // Success is judged only by the remote exit status, read after ReadResponse has waited
            // for both reader tasks.
            if (cmd.ExitStatus == 0)
            {
                this.PrintAndLog("Successfully update firmware complete", true);
                return true;
            }
            else
            {
                this.PrintAndLog("Failed update firmware complete", true);
                return false;
            }
        }

    }
}
