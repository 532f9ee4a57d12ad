/*
 * Checks that driver help and HTML help start an external program with the right argument. Each
 * test puts a shell script in a temporary folder that writes its arguments to a file, points the
 * help viewer (through an environment variable) or the default browser (through a private static
 * field) at that script, and reads back what was recorded. Recorded runs the help call with a time
 * limit and then polls for the file, since the script runs in a process of its own.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.OpenLab;
using Xunit;

namespace GC7890.Tests
{
    /// <summary>
    /// The help viewer and the browser are scripts in a temporary folder that record their
    /// arguments.
    /// </summary>
    public class HelpTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gc7890help-" + Guid.NewGuid().ToString("N"));
        private readonly string record;

        public HelpTests()
        {
            Directory.CreateDirectory(dir);
            record = Path.Combine(dir, "args.txt");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string Recorder()
        {
            string script = Path.Combine(dir, "record.sh");
            // The script needs sh and chmod, so these tests only run on a Unix-like system; chmod
            // has finished before the path is returned.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"" + record + "\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            return script;
        }

        private string Recorded(Action show)
        {
            // a failure shows a message box, which would wait for ever
            Assert.True(Task.Run(show).Wait(TimeSpan.FromSeconds(30)), "help did not return");
            // The file is polled for up to 100 × 100 ms, which is 10 seconds, because the started
            // script may finish after the help call has returned.
            for (int i = 0; i < 100 && !File.Exists(record); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllText(record).Trim();
        }

        [Fact]
        public void ShowDriverHelp_OpensTheModelsPageOfTheChmFile()
        {
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Recorder());
            // A dummy file with the expected name is placed next to the assembly so that the help
            // is found. It is deleted in the finally block because that folder outlives the test's
            // temp folder.
            string chm = Path.Combine(Path.GetDirectoryName(typeof(HelpInfo).Assembly.Location), CHMHelpInfo.baseName + "en" + CHMHelpInfo.fileExt);
            File.WriteAllText(chm, "chm");
            try
            {
                string args = Recorded(() => HelpInfo.ShowDriverHelp(HelpInfo.MethodEditorFid, GCType.MODEL_6890));
                // The viewer gets the help file path with "::/" and the page of the FID method
                // editor topic appended.
                Assert.Equal(chm + "::/FID.htm", args);
            }
            finally
            {
                File.Delete(chm);
            }
        }

        [Fact]
        public void ShowHtmlHelp_OpensThePageUnderTheHelpRootInTheBrowser()
        {
            string pages = Path.Combine(dir, "EN", "GCHelp");
            Directory.CreateDirectory(pages);
            File.WriteAllText(Path.Combine(pages, "col_Columns.htm"), "<html/>");
            // The private static DefaultBrowser field is saved and put back in the finally block,
            // because static state would otherwise carry into later tests.
            FieldInfo browser = typeof(GlobalHtml5HelpProvider).GetField("DefaultBrowser", BindingFlags.NonPublic | BindingFlags.Static);
            object before = browser.GetValue(null);
            browser.SetValue(null, Recorder());
            try
            {
                string url = Recorded(() => HelpInfo.ShowHtmlHelp(HTMLHelpInfo.MethodEditorColumn, "GCHelp", dir));
                // The browser gets the page as a file URI under the help root passed in, below the
                // "EN" and "GCHelp" folders.
                Assert.Equal(new Uri(Path.Combine(pages, "col_Columns.htm")).AbsoluteUri, url);
            }
            finally
            {
                browser.SetValue(null, before);
            }
        }
    }
}
