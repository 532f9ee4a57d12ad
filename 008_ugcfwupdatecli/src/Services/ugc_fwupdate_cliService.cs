/*
 * Drives a firmware update on a networked instrument over SSH and SCP, authenticating with
 * PrivateKeyFileArray. InstallFirmwareToGc pings the host and reboots it into recovery mode when
 * needed. It then waits for pings, asks the CheckFimewareInProgress hook about a running update,
 * uploads the file and runs the SendFirmwareUpdateCommand hook. It can also reboot the instrument
 * back to normal mode. Subclasses supply these hooks and the file paths. Streaming commands go
 * through ReadResponse, which reads stdout and stderr on two tasks while the calling thread counts
 * a timeout. Progress, status and log text leave through the three events, and IsInRecoveryMode
 * carries the recovery check's result between steps.
 */
using Newtonsoft.Json;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Utility;

namespace ugc_fwupdate_cli.Services
{
    /// <summary>
    /// Ugc_fwupdate_CLIService.
    /// </summary>
    public class ugc_fwupdate_cliService
    {
        /// <summary>
        /// Gets or sets host ip.
        /// </summary>
        public string HostIp { get; set; }

        /// <summary>
        /// Gets or sets port.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets userName.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets privateKeyFileArray.
        /// </summary>
        public PrivateKeyFile[] PrivateKeyFileArray { get; set; }

        /// <summary>
        /// Gets or sets firmware file path in local.
        /// </summary>
        public string FirmwareFileSourcePath { get; set; }

        /// <summary>
        /// Gets or sets firmware file target path.
        /// </summary>
        public string FirmwareFileTargetPath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether real time log.
        /// </summary>
        public bool Verbose { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether reboot to normal model.
        /// </summary>
        public bool Reboot { get; set; }

        /// <summary>
        /// Gets or sets firmware type.
        /// </summary>
        public string FirmwareType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is in recovery mode.
        /// </summary>
        protected bool IsInRecoveryMode { get; set; }

        /// <summary>
        /// Gets or sets data.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets send command list.
        /// </summary>
        public Dictionary<string, string> SendCommandList { get; set; }

        /// <summary>
        /// Delegate for PrintAndLog.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="message">Message.</param>
        public delegate void LogDelegate(object sender, string message);

        /// <summary>
        /// Delegate for ProgressUpdater.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="progress">Progress.</param>
        public delegate void ProgressDelegate(object sender, int progress);

        /// <summary>
        /// Delegate for StatusUpdater.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="status">Status.</param>
        public delegate void StatusDelegate(object sender, string status);

        /// <summary>
        /// Occurs when status is updated.
        /// </summary>
        public event StatusDelegate StatusUpdate;

        /// <summary>
        /// Occurs when a log entry is written.
        /// </summary>
        public event LogDelegate LogEntry;

        /// <summary>
        /// Occurs when progress is updated.
        /// </summary>
        public event ProgressDelegate ProgressUpdate;
        /// <summary>
        /// Updates progress.
        /// </summary>
        /// <param name="progress">Progress.</param>
        public void UpdateProgress(int progress)
        {
            // The value is passed unchanged to subscribers; InstallFirmwareToGc and the subclass
            // report values from 5 up to 90.
            this.ProgressUpdate?.Invoke(this, progress);
        }

        /// <summary>
        /// Prints and logs.
        /// </summary>
        /// <param name="message">Message.</param>
        public void PrintAndLog(string message, bool lineBreak = true)
        {
            // Null, empty or whitespace-only messages are dropped entirely, so neither the console
            // nor LogEntry sees them; the Verbose callbacks depend on this when a read returns no
            // new text.
            if (!string.IsNullOrWhiteSpace(message))
            {
                // Console output happens only when the global console flag is set, which
                // Program.Main does first; LogEntry fires either way.
                if (SystemConstants.ConsoleModel)
                {
                    if (lineBreak)
                    {
                        Console.WriteLine(message);
                    }
                    else
                    {
                        // lineBreak false lets streamed command output be echoed chunk after chunk
                        // without extra breaks between pieces.
                        Console.Write(message);
                    }

                }

                this.LogEntry?.Invoke(this, message);
            }

        }

        /// <summary>
        /// Reads error response.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <param name="client">Client.</param>
        /// <param name="cmd">Command.</param>
        /// <param name="firstWaitMs">First wait millisecond.</param>
        /// <param name="intervalBetweenInMs">Interval between in millisecond.</param>
        /// <param name="retryTimes">Retry Time.</param>
        /// <param name="sendTerminalCmdWhenStop">sen Terminal Command When Stop.</param>
        /// <param name="forceClose">Force Close.</param>
        /// <param name="stopWhenMeet">when Meet.</param>
        /// <param name="ignoreError">Ignore Error.</param>
        /// <returns> Response Result.</returns>
        protected string ReadErrorResponse(IAsyncResult result, SshClient client, SshCommand cmd, int firstWaitMs, int intervalBetweenInMs, int retryTimes, bool sendTerminalCmdWhenStop, ref bool forceClose, CommandResponseDelegate stopWhenMeet = null, bool ignoreError = false)
        {
            // retryTimes 0 means read until the command finishes or a stop condition hits; a
            // positive count bounds the loop. Example with retryTimes 5: passes one to five count
            // it down to 0. The sixth pass sees 0, clears continueLoop and still runs its body, so
            // at most six reads happen.
            bool loopForever = (retryTimes == 0);

            StringBuilder totalreData = new StringBuilder();
            char[] buffer = new char[1024];

            Task<int> task = null;
            // Only stderr is read here; ReadStandardResponse reads stdout on another task at the
            // same time. Disposing the reader at the end of the using block also disposes
            // ExtendedOutputStream.
            using (StreamReader reader = new StreamReader(cmd.ExtendedOutputStream, Encoding.UTF8, true, 1024))
            {
                bool continueLoop = true;
                // This first wait runs once before any read; after it, each pass waits
                // intervalBetweenInMs before reading.
                Thread.Sleep(firstWaitMs);

                while (continueLoop || loopForever)
                {
                    if (retryTimes <= 0)
                    {
                        continueLoop = false;
                    }
                    else
                    {
                        retryTimes--;
                    }

                    Thread.Sleep(intervalBetweenInMs);

                    string currentIncreaseResponse = "";
                    // Accessing Result blocks this task until the read returns; a count of 0
                    // leaves the chunk empty.
                    task = reader.ReadAsync(buffer, 0, buffer.Length);
                    if (task.Result > 0)
                    {
                        currentIncreaseResponse = new string(buffer, 0, task.Result);

                    }

                    totalreData.Append(currentIncreaseResponse);

                    if (stopWhenMeet != null)
                    {
                        // The callback gets an empty stdout argument and this stderr chunk.
                        // Returning false sets forceClose, which is the same variable
                        // ReadResponse's polling loop watches, and ends reading here.
                        forceClose = !stopWhenMeet("", currentIncreaseResponse);
                        if (forceClose)
                        {
                            break;
                        }
                    }

                    // Once the command has finished, one last read collects output that arrived
                    // since the previous read, and then the loop ends.
                    if (result.IsCompleted)
                    {
                        task = reader.ReadAsync(buffer, 0, buffer.Length);
                        if (task.Result > 0)
                        {
                            currentIncreaseResponse = new string(buffer, 0, task.Result);

                        }

                        totalreData.Append(currentIncreaseResponse);

                        break;
                    }

                    // Unless ignoreError is set, any non-blank text in cmd.Error ends the loop
                    // early.
                    if (!String.IsNullOrWhiteSpace(cmd.Error))
                    {
                        if (!ignoreError)
                        {
                            break;
                        }
                    }

                    // The stop step is skipped on every pass except the last pass of a bounded
                    // loop. It is always skipped when sendTerminalCmdWhenStop is false, and with
                    // retryTimes 0 the loop never reaches it.
                    if (!(!loopForever && !continueLoop) || !sendTerminalCmdWhenStop)
                    {
                        continue;
                    }

                    // "\x3" is run as a separate command on the same client. Its output is added
                    // to the collected text after another firstWaitMs pause.
                    var stopResult = client.RunCommand("\x3");
                    Thread.Sleep(firstWaitMs);
                    totalreData.Append(stopResult.Result);
                }
            }

            // ReadResponse discards this return value, so output reaches callers only through the
            // stopWhenMeet callback.
            return totalreData.ToString();
        }


        /// <summary>
        /// Reads standard response.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <param name="client">Client.</param>
        /// <param name="cmd">Command.</param>
        /// <param name="firstWaitMs">First wait millisecond.</param>
        /// <param name="intervalBetweenInMs">Interval between in millisecond.</param>
        /// <param name="retryTimes">Retry Time.</param>
        /// <param name="sendTerminalCmdWhenStop">sen Terminal Command When Stop.</param>
        /// <param name="forcrClose">Force Close.</param>
        /// <param name="stopWhenMeet">when Meet.</param>
        /// <param name="ignoreError">Ignore Error.</param>
        /// <returns>Response Result.</returns>
        protected string ReadStandardResponse(IAsyncResult result, SshClient client, SshCommand cmd, int firstWaitMs, int intervalBetweenInMs, int retryTimes, bool sendTerminalCmdWhenStop, ref bool forcrClose, CommandResponseDelegate stopWhenMeet = null, bool ignoreError = false)
        {
            // The pass counting is the same as in ReadErrorResponse: retryTimes 0 loops until
            // completion or a stop, and a positive n allows n + 1 passes.
            bool loopForever = (retryTimes == 0);

            StringBuilder totalreData = new StringBuilder();
            char[] buffer = new char[1024];
            Task<int> task = null;


            // Reads stdout. The callback below receives each stdout chunk as its first argument
            // and an empty string as its second.
            using (StreamReader reader = new StreamReader(cmd.OutputStream, Encoding.UTF8, true, 1024))
            {
                bool continueLoop = true;
                Thread.Sleep(firstWaitMs);

                while (continueLoop || loopForever)
                {
                    if (retryTimes <= 0)
                    {
                        continueLoop = false;
                    }
                    else
                    {
                        retryTimes--;
                    }

                    Thread.Sleep(intervalBetweenInMs);

                    string currentIncreaseNormalResponse = "";

                    string currentIncreaseErrorResponse = "";

                    task = reader.ReadAsync(buffer, 0, buffer.Length);
                    // The Result access on the next line blocks until the read completes, whether
                    // or not this 100 ms wait timed out.
                    task.Wait(100);
                    if (task.Result > 0)
                    {
                        currentIncreaseNormalResponse = new string(buffer, 0, task.Result);
                    }
                    totalreData.Append(currentIncreaseNormalResponse);

                    if (stopWhenMeet != null)
                    {
                        forcrClose = !stopWhenMeet(currentIncreaseNormalResponse, currentIncreaseErrorResponse);
                        if (forcrClose)
                        {
                            break;
                        }
                    }

                    // The final read after completion mirrors the stderr reader, so trailing
                    // stdout is still seen before the loop ends.
                    if (result.IsCompleted)
                    {
                        task = reader.ReadAsync(buffer, 0, buffer.Length);
                        task.Wait(100);
                        if (task.Result > 0)
                        {
                            currentIncreaseNormalResponse = new string(buffer, 0, task.Result);
                        }

                        totalreData.Append(currentIncreaseNormalResponse);
                        totalreData.Append(currentIncreaseErrorResponse);

                        break;
                    }

                    if (!String.IsNullOrWhiteSpace(cmd.Error))
                    {
                        if (!ignoreError)
                        {
                            break;
                        }
                    }

                    if (!(!loopForever && !continueLoop) || !sendTerminalCmdWhenStop)
                    {
                        continue;
                    }

                    var stopResult = client.RunCommand("\x3");
                    Thread.Sleep(firstWaitMs);
                    totalreData.Append(stopResult.Result);
                }
            }

            return totalreData.ToString();
        }


        /// <summary>
        /// Reads response.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <param name="cmd">Command.</param>
        /// <param name="firstWaitMs">First wait millisecond.</param>
        /// <param name="intervalBetweenInMs">Interval between in millisecond.</param>
        /// <param name="retryTimes">Retry Time.</param>
        /// <param name="sendTerminalCmdWhenStop">sen Terminal Command When Stop.</param>
        /// <param name="timeOutInSeconds">Time out if in seconds.</param>
        /// <param name="stopWhenMeet">when Meet.</param>
        /// <param name="ignoreError">Ignore Error.</param>
        /// <param name="closeSSH">force Close SSH:false.</param>
        protected void ReadResponse(SshClient client, SshCommand cmd, int firstWaitMs, int intervalBetweenInMs, int retryTimes, bool sendTerminalCmdWhenStop, ref int timeOutInSeconds, CommandResponseDelegate stopWhenMeet = null, bool ignoreError = false, bool closeSSH = false, Tick tickCallback = null)
        {
            // Both reader lambdas capture forceClose and pass it on by ref, so a false from
            // stopWhenMeet on either task also ends the polling loop below. The readers only write
            // the flag; a timeout set here affects only this method.
            bool forceClose = false;
            // BeginExecute starts the command without waiting; result.IsCompleted is the
            // completion signal checked by both readers and the polling loop.
            IAsyncResult result = cmd.BeginExecute();
            // Reader exceptions are swallowed, so a failed read simply ends this task. The finally
            // ends the command, or drops the connection when closeSSH, but only if the command has
            // not completed yet.
            Task taskNormalRespionse = Task.Factory.StartNew(() =>
            {
                try
                {
                    ReadStandardResponse(result, client, cmd, firstWaitMs, intervalBetweenInMs, retryTimes, sendTerminalCmdWhenStop, ref forceClose, stopWhenMeet, ignoreError);
                    return;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    if (!result.IsCompleted)
                    {
                        try
                        {
                            if (closeSSH)
                            {
                                client.Disconnect();
                            }
                            else
                            {
                                cmd.EndExecute(result);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            });

            // This is the stderr counterpart of the task above, with the same cleanup. Both tasks
            // share stopWhenMeet, so the callback can run on two threads.
            var taskErrorRespionse = Task.Factory.StartNew(() =>
            {
                try
                {
                    ReadErrorResponse(result, client, cmd, firstWaitMs, intervalBetweenInMs, retryTimes, sendTerminalCmdWhenStop, ref forceClose, stopWhenMeet, ignoreError);
                    return;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    try
                    {
                        if (!result.IsCompleted)
                        {
                            if (closeSSH)
                            {
                                client.Disconnect();
                            }
                            else
                            {
                                cmd.EndExecute(result);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            });

            taskNormalRespionse.ConfigureAwait(false);
            taskErrorRespionse.ConfigureAwait(false);
            List<Task> taskList = new List<Task>();
            taskList.Add(taskNormalRespionse);
            taskList.Add(taskErrorRespionse);
            // Polls once per second and always at least once. Each pass reports a one-second tick
            // and, when a timeout was given, counts it down; the ref parameter hands the remaining
            // seconds back to the caller. Example: timeOutInSeconds 3 reaches 0 after three passes
            // and forces a stop. A value of 0 means no timeout, so the loop waits for completion
            // or a false from stopWhenMeet.
            do
            {
                Thread.Sleep(1000);
                if (tickCallback != null)
                {
                    tickCallback(1);
                }

                if (timeOutInSeconds != 0)
                {
                    timeOutInSeconds = timeOutInSeconds - 1;

                    if (timeOutInSeconds <= 0)
                    {
                        forceClose = true;
                    }
                }

            }
            while (!result.IsCompleted && !forceClose);

            try
            {
                // Both output streams are closed before the command is ended; any exception in
                // this cleanup is ignored.
                cmd.ExtendedOutputStream.Close();

                cmd.OutputStream.Close();

                // A forced stop with closeSSH drops the whole connection; otherwise EndExecute
                // waits for the command to end.
                if (forceClose && closeSSH)
                {
                    client.Disconnect();

                }
                else
                {

                    cmd.EndExecute(result);
                }

            }
            catch (Exception)
            {
            }

            // Returns only after both reader tasks finish, so callers read cmd.ExitStatus after
            // all output handling is done.
            Task.WaitAll(taskList.ToArray());

        }

        /// <summary>
        /// Sends check recovery mode command.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <returns>Send Chek result.</returns>
        protected bool SendCheckRevoceryModeCommand(SshClient client)
        {
            this.PrintAndLog("Start to check recovery mode", true);
            // Reset first so the property never keeps a value from an earlier call.
            this.IsInRecoveryMode = false;
            // ls exits with status 0 only when the listed path exists, and that exit status is all
            // this check uses.
            SshCommand cmd = client.CreateCommand("ls /home/agilent/webupdate/webupdate_main.sh");
            int t = 0;
            // Uses a 1 s first wait, a 500 ms interval, five retries and no timeout. The callback
            // only echoes output when Verbose and always returns true, so it never forces a stop.
            ReadResponse(client, cmd, 1 * 1000, 500, 5, false, ref t, (string normalRespone, string errorResponse) =>
            {
                if (this.Verbose)
                {
                    this.PrintAndLog(errorResponse + normalRespone, false);
                }

                return true;

            }, false);
            // Any non-zero status counts as not in recovery mode, whatever the reason ls failed.
            if (cmd.ExitStatus != 0)
            {
                //无恢复安装模块
                this.IsInRecoveryMode = false;
            }
            else
            {
                //存在恢复安装模块
                this.IsInRecoveryMode = true;
            }

            // The outcome is stored in IsInRecoveryMode, which InstallFirmwareToGc reads
            // afterwards, and also returned.
            this.PrintAndLog("End to check recovery mode：" + this.IsInRecoveryMode.ToString(), true);
            return this.IsInRecoveryMode;

        }

        /// <summary>
        /// Try connect.
        /// </summary>
        /// <returns>Connect result.</returns>
        public bool TryConnect()
        {
            // Opens a fresh connection only to test it: the method reports IsConnected after
            // Connect, and any exception from connecting yields false.
            using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
            {
                try
                {
                    connect.Connect();
                    bool connectSuccess = connect.IsConnected;
                    connect.Disconnect();
                    return connectSuccess;
                }
                catch (Exception)
                {
                    connect.Disconnect();
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets Version Info.
        /// </summary>
        /// <returns>Version Info result.</returns>
        public CommandResult GetVersionInfo()
        {
            // Starts as OK; only an exception switches it to ERROR with that exception's message.
            CommandResult result = new CommandResult();
            result.ResultCode = (int)ResultCode.OK;
            MicroGC990VersionInfo microGCVersionInfo = null;
            using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
            {
                try
                {
                    connect.Connect();
                    // The version is read only when /mnt/store lists an entry named exactly log;
                    // otherwise the result stays OK with null ExtraData.
                    string retStr = connect.RunCommand("ls /mnt/store").Result;
                    // The ls output is split on newlines, so every listed name becomes its own
                    // entry for the exact-match search below.
                    string[] installedFolders = retStr.Split('\n');
                    if (!string.IsNullOrEmpty(retStr) && installedFolders != null && installedFolders.Length > 0)
                    {
                        if (Array.Exists(installedFolders, item => item == "log"))
                        {
                            var ret = connect.RunCommand("/usr/local/bin/redis-cli --raw get gc.config");
                            // The raw gc.version value from redis-cli is treated as JSON and
                            // deserialized into the version model; an empty reply leaves the model
                            // null.
                            string jsonConig = connect.RunCommand("/usr/local/bin/redis-cli --raw get gc.version").Result;
                            if (!string.IsNullOrEmpty(jsonConig))
                            {
                                // JSON that cannot be deserialized throws here and is reported as
                                // ERROR by the catch.
                                microGCVersionInfo = JsonConvert.DeserializeObject<MicroGC990VersionInfo>(jsonConig);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                    result.ResultCode = (int)ResultCode.ERROR;
                    result.Message = ex.Message;
                }
                finally
                {
                    connect.Disconnect();
                }

                // Set after the try in every outcome; it stays null unless deserialization
                // succeeded.
                result.ExtraData = microGCVersionInfo;
            }

            return result;

        }

        /// <summary>
        /// Sends check recovery mode command.
        /// </summary>
        /// <returns>Send Chek Result.</returns>
        public bool? SendCheckRevoceryModeCommand()
        {
            // This standalone variant opens its own connection and returns a three-state value.
            // True or false comes from the same ls exit-status check; null means an exception was
            // caught inside the try. Unlike the protected overload, it does not set
            // IsInRecoveryMode.
            using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
            {
                bool? result = null;
                // Connect is outside the try, so a connection failure propagates to the caller
                // instead of producing null.
                connect.Connect();
                try
                {
                    this.PrintAndLog("Start to check recovery mode", true);

                    SshCommand cmd = connect.CreateCommand("ls /home/agilent/webupdate/webupdate_main.sh");
                    int t = 0;
                    ReadResponse(connect, cmd, 1 * 1000, 500, 5, false, ref t, (string normalRespone, string errorResponse) =>
                    {
                        if (this.Verbose)
                        {
                            this.PrintAndLog(errorResponse + normalRespone, false);
                        }

                        return true;

                    }, false);
                    if (cmd.ExitStatus != 0)
                    {
                        //无恢复安装模块
                        result = false;
                    }
                    else
                    {
                        //存在恢复安装模块
                        result = true;
                    }

                    this.PrintAndLog("End to check recovery mode：" + result.ToString(), true);
                    // Returning here still runs the finally, which disconnects.
                    return result;
                }
                catch (Exception ex)
                {
                    this.PrintAndLog(ex.Message, true);
                    result = null;
                }
                finally
                {
                    connect.Disconnect();
                }

                return result;
            }
        }

        /// <summary>
        /// Sends reboot for recovery mode command.
        /// </summary>
        /// <param name="client">Ssh Client.</param>
        /// <param name="mode">mode=1:reboot to recovery model, mode=0:reboot to normal model.</param>
        /// <returns>True or false.</returns>
        protected bool SendRebootForRecoveryModeCommand(SshClient client, int mode)
        {
            this.PrintAndLog("Reboot instrument：" + mode.ToString(), true);

            // Execute blocks until the remote command returns and yields its standard output.
            // InstallFirmwareToGc passes mode 1 to enter recovery and mode 0 to return to normal.
            string res = client.CreateCommand("/sbin/reboot2golden " + mode.ToString()).Execute();

            if (this.Verbose)
            {
                this.PrintAndLog(res, true);
            }

            // Fixed 5 s pause after the command. The method always returns true, so a failure
            // shows up only as an exception from Execute.
            System.Threading.Thread.Sleep(5 * 1000);
            return true;

        }

        /// <summary>
        /// Waits for the instrument to reboot.
        /// </summary>
        /// <returns>Wait result.</returns>
        public CommandResult WaitGCReboot()
        {
            this.PrintAndLog("Wait for instrument reboot", true);
            CommandResult result = new CommandResult() { ResultCode = ResultCode.OK, Message = "" };

            // Allows up to 30 attempts, each preceded by a 2 s sleep, so about 60 s of waiting
            // plus ping time before giving up.
            int t = 5 * 6;
            bool pingResult = false;
            while (t > 0)
            {
                this.PrintAndLog(".", true);
                t--;
                System.Threading.Thread.Sleep(2 * 1000);
                // The first successful ping ends the wait; only ping reachability is tested here.
                pingResult = NetworkUtil.PingHost(this.HostIp);

                if (pingResult)
                {
                    break;
                }


            }
            // pingResult holds the last attempt, so ERROR means none of the pings succeeded.
            if (!pingResult)
            {
                result.ResultCode = ResultCode.ERROR;
                result.Message = "Error occures. Gc does not reboot successfully.";
                this.PrintAndLog("Instrument reboot timeout....", true);
            }
            else
            {
                this.PrintAndLog("Instrument reboot complete", true);
            }

            return result;
        }

        /// <summary>
        /// Uploads file to instrument.
        /// </summary>
        protected void UploadFileToInstrument()
        {
            this.PrintAndLog("Start to upload firmware", true);
            // Uses the same host, port, user and keys as the SSH sessions. Exceptions from
            // connecting or uploading are not caught here and reach the outer catch in
            // InstallFirmwareToGc.
            using (var connect = new ScpClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
            {
                connect.Connect();
                // FileInfo resolves a relative FirmwareFileSourcePath against the process's
                // current directory; FirmwareFileTargetPath is the remote destination.
                connect.Upload(new FileInfo(this.FirmwareFileSourcePath), FirmwareFileTargetPath);
                connect.Disconnect();
            }

            this.PrintAndLog("Upload firmware successfully", true);
        }

        /// <summary>
        /// Checks firmware progress.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <returns>Checks firmware Result.</returns>
        protected virtual bool CheckFimewareInProgress(SshClient client)
        {
            // Default hook: reports no update running, so the DUPLICATE_PROCESS branch is taken
            // only when a subclass overrides this.
            return false;
        }

        /// <summary>
        /// Sends firmware update command.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <returns>Sends Firmware Update Result.</returns>
        protected virtual bool SendFirmwareUpdateCommand(SshClient client)
        {
            // Default hook: reports success without running anything; subclasses run the update
            // command and return its outcome.
            return true;
        }

        /// <summary>
        /// Before upload files.
        /// </summary>
        protected virtual void BeforeUploadFirmwareFile()
        {
            //do nothing
        }

        /// <summary>
        /// Installs firmware to Gc.
        /// </summary>
        /// <returns>Install Firmware result.</returns>
        public CommandResult InstallFirmwareToGc()
        {
            // Returned unchanged on the success path; each early exit first fills in an error code
            // and message.
            CommandResult result = new CommandResult() { ResultCode = (int)ResultCode.OK, Message = "" };

            //check ping
            bool pingResult = false;
            // The loop runs while tryTime >= 0 and decrements first, so it makes up to four pings
            // (tryTime 3, 2, 1, 0) with no pause between them.
            int tryTime = 3;

            this.UpdateProgress(5);

            while (tryTime >= 0)
            {
                tryTime--;
                pingResult = NetworkUtil.PingHost(this.HostIp);

                if (pingResult)
                {
                    this.StatusUpdate?.Invoke(this, "Start to update firmware");
                    this.PrintAndLog("Start to update firmware", true);
                    this.PrintAndLog(string.Format("Ip:{0},Port:{1}", this.HostIp, this.Port), true);
                    break;
                }
            }

            this.UpdateProgress(10);

            // Only a host that answered a ping gets an SSH connection; otherwise ERROR is returned
            // after progress 10.
            if (!pingResult)
            {
                this.StatusUpdate?.Invoke(this, "Cann't ping to " + this.HostIp);
                this.PrintAndLog("Cann't ping to " + this.HostIp, true);
                result.ResultCode = (int)ResultCode.ERROR;
                result.Message = "Get reply from " + this.HostIp + " failed";
                return result;
            }

            this.UpdateProgress(15);

            try
            {
                using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
                {
                    connect.Connect();
                    this.StatusUpdate?.Invoke(this, "Check if GC is already in Recovery mode");
                    // The return value is ignored; what matters is that this call sets
                    // IsInRecoveryMode for the steps below.
                    this.SendCheckRevoceryModeCommand(connect);

                    this.UpdateProgress(20);

                    try
                    {
                        // When the instrument is already in recovery mode, the reboot is skipped.
                        // An exception from the reboot call is only logged, and the flow
                        // continues.
                        if (!this.IsInRecoveryMode)
                        {
                            this.StatusUpdate?.Invoke(this, "Reboot to recovery model");
                            this.SendRebootForRecoveryModeCommand(connect, 1);
                        }

                        this.UpdateProgress(25);

                    }
                    catch (Exception ex)
                    {
                        this.PrintAndLog(ex.Message, true);
                    }
                    finally
                    {
                        // This session ends here because the instrument may be rebooting; each
                        // later step opens its own connection.
                        connect.Disconnect();
                    }

                }

                this.UpdateProgress(26);
                // IsInRecoveryMode is not refreshed after the reboot, so this branch runs exactly
                // when a reboot was requested above.
                if (!this.IsInRecoveryMode)
                {
                    this.StatusUpdate?.Invoke(this, "Check reboot status...");
                    this.PrintAndLog("Check reboot status after 15 seconds", true);
                    this.PrintAndLog("........", true);
                    // This fixed 15 s sleep comes on top of the 5 s pause inside the reboot call
                    // and happens before ping polling starts.
                    System.Threading.Thread.Sleep(15000);

                    this.UpdateProgress(27);

                    result = this.WaitGCReboot();


                    this.UpdateProgress(28);
                    // A host that never answers ends the update here with WaitGCReboot's ERROR.
                    if (result.ResultCode != (int)ResultCode.OK)
                    {
                        return result;
                    }
                }

                using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
                {
                    connect.Connect();

                    try
                    {
                        // An exception from the hook is logged by the catch below and then treated
                        // as no update running.
                        if (this.CheckFimewareInProgress(connect))
                        {
                            // Returning inside the using still disposes the client; the explicit
                            // Disconnect below is skipped on this path.
                            result.ResultCode = (int)ResultCode.DUPLICATE_PROCESS;
                            this.StatusUpdate?.Invoke(this, "Firmware update process already exists");
                            result.Message = "Firmware update process already exists";
                            this.PrintAndLog("Firmware update process already exists", true);
                            return result;

                        }
                    }
                    catch (Exception ex)
                    {
                        this.PrintAndLog(ex.Message, true);
                    }

                    connect.Disconnect();

                }

                this.StatusUpdate?.Invoke(this, "Upload firmware file...");
                this.PrintAndLog("Upload firmware file...", true);

                this.UpdateProgress(30);
                // This hook runs just before the upload. An exception from it or from the upload
                // lands in the catch below and returns ERROR.
                this.BeforeUploadFirmwareFile();
                this.UploadFileToInstrument();
                this.StatusUpdate?.Invoke(this, "Upload firmware file complete");
                this.PrintAndLog("Upload firmware file complete", true);

                this.UpdateProgress(40);

            }
            catch (Exception ex)
            {
                // Errors from connecting, the recovery check, the upload or the hook before it all
                // end here with ERROR and the exception message.
                result.ResultCode = (int)ResultCode.ERROR;
                result.Message = ex.Message;
                return result;
            }

            // Stays false if anything throws before the hook returns, so such an exception is
            // reported as Update Firmware failed.
            bool updateResult = false;
            try
            {
                using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
                {
                    connect.Connect();
                    this.StatusUpdate?.Invoke(this, "Start to install firmware...This will take a few minutes.");

                    this.UpdateProgress(45);
                    // The subclass result decides overall success; progress moves to 90 afterwards
                    // regardless of that result.
                    updateResult = this.SendFirmwareUpdateCommand(connect);
                    this.UpdateProgress(90);

                    connect.Disconnect();
                }

                // Opens a separate connection for the optional reboot back to normal mode (mode
                // 0).
                using (var connect = new SshClient(this.HostIp, this.Port, this.UserName, this.PrivateKeyFileArray))
                {
                    connect.Connect();
                    if (this.Reboot)
                    {
                        this.StatusUpdate?.Invoke(this, "Send reboot to normal model");
                        this.SendRebootForRecoveryModeCommand(connect, 0);
                    }

                    connect.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // The exception is written only to the console, not to PrintAndLog or the events.
                // A reboot failure after a successful update still reports success.
                Console.WriteLine(ex.Message);
            }

            // Success depends only on updateResult; on success the message stays empty.
            if (!updateResult)
            {
                result.ResultCode = (int)ResultCode.ERROR;
                this.StatusUpdate?.Invoke(this, "Update Firmware failed");
                result.Message = "Update Firmware failed";
                this.PrintAndLog("Update Firmware failed", true);

            }
            else
            {
                this.StatusUpdate?.Invoke(this, "Update Firmware successfully");
                this.PrintAndLog("Update Firmware successfully", true);

            }

            return result;
        }

    }
}
