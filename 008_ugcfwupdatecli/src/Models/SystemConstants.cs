namespace ugc_fwupdate_cli.Models
{
    /// <summary>
    /// System constants.
    /// </summary>
    public static class SystemConstants
    {
        /// <summary>
        /// Gets or sets a value indicating whether messages are echoed to the console.
        /// </summary>
        public static bool ConsoleModel { get; set; }
    }
}
