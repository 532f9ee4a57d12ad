namespace ugc_fwupdate_cli.Models
{
    /// <summary>
    /// Result codes, also the exit codes of the program.
    /// </summary>
    public static class ResultCode
    {
        public const int OK = 0;

        public const int ERROR = 1;

        public const int DUPLICATE_PROCESS = 2;
    }
}
