/*
 * Exercises the PID constants screens on StandInInstrument models, each Window opened through the
 * start for the instrument's address. One test applies a PID set and module label to a channel,
 * then uploads, views and deletes a PID file; another applies a file on a 9000 without Yocto and
 * checks the commands sent; the third checks that an address with no instrument fails with a
 * message. Grid cells are edited and rows selected inside window.Ui, then button clicks and waits
 * on the instrument's files and command log confirm the effect. Files the tests create are removed
 * in finally blocks even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate.Start;
using Xunit;

namespace AQM.Tests
{
    /// <summary>
    /// PID terms (ConstantsPID8860 with its ImportedPIDView) on the stand-in, each view opened by the start for the
    /// instrument's address.
    /// </summary>
    public sealed class PidTests
    {
        /// <summary>The row of a channel (its index in the instrument's list).</summary>
        private static DataGridViewRow Row(Window window, int channel)
        {
            // Matches on the dgv_ChannelIndex cell rather than row position; the cast expects a
            // boxed int, and First throws when no row has that channel.
            return window.Ui(() => window.One<DataGridView>("dgvPIDs").Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["dgv_ChannelIndex"].Value == channel));
        }

        [Fact]
        public void PidTerms_ApplyASetAndLabel_UploadListAndDeleteFiles()
        {
            // The GUID keeps the name unique, so leftovers from other runs don't collide.
            string file = Path.Combine(Path.GetTempPath(), "fid-capillary-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><PID module=\"FID\"/>");
            using (var instrument = new StandInInstrument("8860", true))
            {
                try
                {
                    using (var window = new Window("ConstantsPID8860", instrument.Address))
                    {
                        DataGridViewRow fid = Row(window, 1);
                        // ClearSelection first leaves this channel as the only selected row when
                        // Set Values is clicked.
                        window.Ui(() =>
                        {
                            fid.Cells["dgv_Available"].Value = "FID capillary";
                            fid.Cells["dgv_ModuleLabel"].Value = "Column A";
                            fid.DataGridView.ClearSelection();
                            return fid.Selected = true;
                        });
                        window.Click(window.One<Button>("btnSetValues"));
                        window.WaitFor(() => (string)Row(window, 1).Cells["dgv_ActivePidTerms"].Value == "FID capillary", 30, "the new PID set");
                        // The module column joins the detector name and the new label.
                        Assert.Equal("Front Detector - Column A", window.Ui(() => Row(window, 1).Cells["dgv_Module"].Value));
                        Assert.Contains("\"FID capillary\"", instrument.Read("/instrument/resource/utilities/PidInterface"));
                        // The label is read back through the instrument's web service, not the
                        // screen.
                        Assert.Equal("Column A", instrument.Gc.GetCPFLabel(new Agilent.Analytical.WS7890.Client.GetCPFLabelRequest { Next = false }).Value);

                        window.File = file;
                        window.Click(window.One<Button>("btnNewPidFile"));
                        // The upload lands in the instrument's pid_files folder under the same
                        // file name.
                        window.WaitFor(() => File.Exists(instrument.PathOf("/instrument/resource/.utilities/pid_files/" + Path.GetFileName(file))), 30, "the uploaded file");
                        // Waiting for the status line lets the upload finish its report before the
                        // next click.
                        window.WaitFor(() => window.One<Label>("status").Text != string.Empty, 30, "the upload's report on the status line");
                        window.Click(window.One<Button>("btnViewPIDFile"));
                        DataGridView imported = window.One<DataGridView>("dgvImportedPIDs");
                        window.WaitFor(() => imported.Rows.Count == 1, 30, "the imported file");
                        // The imported list shows the file name without its extension.
                        Assert.Equal(Path.GetFileNameWithoutExtension(file), window.Ui(() => imported.Rows[0].Cells[0].Value));
                        window.Ui(() => imported.Rows[0].Selected = true);
                        window.Click(window.One<Button>("btnDelete"));

                        window.WaitFor(() => imported.Rows.Count == 0, 30, "the file to go");
                        Assert.False(File.Exists(instrument.PathOf("/instrument/resource/.utilities/pid_files/" + Path.GetFileName(file))));
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void PidView_AnInstrumentThatDoesNotConnect_EndsWithAMessage()
        {
            // No stand-in runs on the address.
            var failure = Assert.Throws<InvalidOperationException>(() => Screens.CreateForm("ConstantsPID8860", "127.0.0.88"));
            // The failure names the address that did not connect.
            Assert.Contains("127.0.0.88", failure.Message);
        }

        [Fact]
        public void PidTerms_9000WithoutYocto_ApplyAFileThroughTheTroubleshootingCommands()
        {
            // A GUID in the name keeps it from matching any file already in the shared PC folder.
            string name = "9000_FID_" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Two entries: address 0 with one int, and address 41 with an int and a double, which
            // the command checked below repeats.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><PID>" +
                "<EntryAddress address=\"0\"><Address offset=\"0\" dataType=\"System.Int32\">513</Address></EntryAddress>" +
                "<EntryAddress address=\"41\"><Address offset=\"0\" dataType=\"System.Int32\">5</Address><Address offset=\"1\" dataType=\"System.Double\">1.5</Address></EntryAddress></PID>");
            // The PC's folder of PID files, which the installation provides.
            string folder = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent Firmware Files", "pneumatic-eeprom")).FullName;
            using (var instrument = new StandInInstrument("9000", false))
            {
                try
                {
                    // The first window only uploads, and the test waits for the copy in the PC
                    // folder.
                    using (var window = new Window("ConstantsPID9000", instrument.Address))
                    {
                        window.File = file;
                        window.Click(window.One<Button>("btnNewPidFile"));
                        window.WaitFor(() => File.Exists(Path.Combine(folder, name + ".xml")), 30, "the file in the PC's PID folder");
                    }
                    // A fresh window is opened to apply the file once it is in the PC folder.
                    using (var window = new Window("ConstantsPID9000", instrument.Address))
                    {
                        // Channel 2, matched by its index cell.
                        DataGridViewRow detector = Row(window, 2);
                        window.Ui(() =>
                        {
                            detector.Cells["dgv_Available"].Value = name;
                            detector.DataGridView.ClearSelection();
                            return detector.Selected = true;
                        });
                        window.Click(window.One<Button>("btnSetValues"));

                        // The expected command carries channel 2, entry address 41 and the two
                        // typed values from the file.
                        window.WaitFor(() => instrument.Commands.Contains("dvcLES 2 41 (int) 5 (double) 1.5"), 30, "the PID values");
                        // A read command for address 0 in int format is expected as well.
                        Assert.Contains("dvcRES CHAN=6,ADDR=0,FRMT=[int]", instrument.Commands);
                    }
                }
                finally
                {
                    // Both the temp file and the copy in the shared folder are deleted, even when
                    // an assertion fails.
                    File.Delete(file);
                    File.Delete(Path.Combine(folder, name + ".xml"));
                }
            }
        }
    }
}
