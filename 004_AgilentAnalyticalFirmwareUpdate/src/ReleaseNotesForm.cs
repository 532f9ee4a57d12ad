/*
 * Shows a release's notes in a read-only text box with OK and Cancel buttons. Each button carries
 * a DialogResult, so clicking it closes a modal form with that result. Enter and Esc act as OK and
 * Cancel through AcceptButton and CancelButton. The caller sets ReleaseNotes, shows the form and
 * checks the result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Shows a release's notes before its update starts. OK means the user goes on with the
    /// update; Cancel or closing the window stops it.
    /// </summary>
    public class ReleaseNotesForm : Form
    {
        private readonly RichTextBox rtbReleaseNotes;
        private readonly Button btnOK;
        private readonly Button btnCancel;

        public ReleaseNotesForm()
        {
            rtbReleaseNotes = new RichTextBox();
            rtbReleaseNotes.Name = "rtbReleaseNotes";
            rtbReleaseNotes.ReadOnly = true;
            rtbReleaseNotes.Location = new Point(12, 12);
            rtbReleaseNotes.Size = new Size(560, 380);
            // Anchored on all four sides, the text box grows with the window while the buttons
            // stay in the bottom right corner.
            rtbReleaseNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = Resource.OK;
            // On a form shown with ShowDialog, clicking this button closes the form and returns
            // OK.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(416, 402);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = Resource.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(497, 402);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            this.Text = Resource.AgilentTechnologies;
            this.ClientSize = new Size(584, 437);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.Add(rtbReleaseNotes);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
        }

        public string ReleaseNotes
        {
            get { return rtbReleaseNotes.Text; }
            // Sets plain text rather than Rtf, so any markup in the value is shown as it is.
            set { rtbReleaseNotes.Text = value; }
        }
    }
}
