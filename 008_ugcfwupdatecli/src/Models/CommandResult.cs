namespace ugc_fwupdate_cli.Models
{
    /// <summary>
    /// Result of a command.
    /// </summary>
    public class CommandResult
    {
        /// <summary>
        /// Gets or sets result code, one of the ResultCode constants.
        /// </summary>
        public int ResultCode { get; set; }

        /// <summary>
        /// Gets or sets message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets extra data.
        /// </summary>
        public object ExtraData { get; set; }
    }
}
