namespace ugc_fwupdate_cli.Models
{
    /// <summary>
    /// Called with each chunk of a command's output; returning false stops reading.
    /// </summary>
    /// <param name="normalResponse">Standard output chunk.</param>
    /// <param name="errorResponse">Standard error chunk.</param>
    /// <returns>True to go on reading.</returns>
    public delegate bool CommandResponseDelegate(string normalResponse, string errorResponse);

    /// <summary>
    /// Called once per elapsed interval while a command runs.
    /// </summary>
    /// <param name="seconds">Seconds elapsed.</param>
    public delegate void Tick(int seconds);
}
