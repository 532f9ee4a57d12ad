namespace Agilent.Analytical.BackflushWizardStd
{
    /// <summary>
    /// Methods for using the offline help for Wizard assitant
    /// </summary>
    public static class HelpInfo
    {
        //For help files
        public const string MethodEditorBackflush = "MethodEditorBackflush";
        /// <summary>
        /// Help topic key; the string has to match the topic name in the wizard help.
        /// </summary>
        public const string MethodEditorBackflushSummary = "MethodEditorBackflushSummary";
    }
}
