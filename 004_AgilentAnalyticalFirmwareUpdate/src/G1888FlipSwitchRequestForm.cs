using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Asks the user to set the G1888's recovery switch to program (before a recovery update) or
    /// back to run (after it), showing the switch in that position. OK means the switch is set.
    /// </summary>
    public class G1888FlipSwitchRequestForm : Form
    {
        private readonly PictureBox pbSwitch;
        private readonly Label lblRequest;
        private readonly Button btnOK;
        private bool m_programMode;

        public G1888FlipSwitchRequestForm()
        {
            pbSwitch = new PictureBox();
            pbSwitch.Name = "pbSwitch";
            pbSwitch.Location = new Point(12, 12);
            pbSwitch.Size = new Size(128, 128);
            pbSwitch.SizeMode = PictureBoxSizeMode.Zoom;
            lblRequest = new Label();
            lblRequest.Name = "lblRequest";
            lblRequest.Location = new Point(150, 12);
            lblRequest.Size = new Size(260, 128);
            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = Resource.OK;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(335, 150);

            this.Text = Resource.RecoveryMode;
            this.ClientSize = new Size(422, 185);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = btnOK;
            this.Controls.Add(pbSwitch);
            this.Controls.Add(lblRequest);
            this.Controls.Add(btnOK);
            this.ProgramMode = true;
        }

        /// <summary>
        /// True asks for the program position, false for the run position.
        /// </summary>
        public bool ProgramMode
        {
            get { return m_programMode; }
            set
            {
                m_programMode = value;
                lblRequest.Text = value ? Resource.G1888FlipSwitchProgram : Resource.G1888FlipSwitchRun;
                pbSwitch.Image = value ? Resource.G1888RecoverySwitchProgram : Resource.G1888RecoverySwitchRun;
            }
        }
    }
}
