/*
 * Shows the license text from resources read-only and closes with Yes on accept or No on cancel.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class EULAForm : Form
    {
        public EULAForm()
        {
            InitializeComponent();

            this.richTextBox1.Clear();
            this.richTextBox1.AppendText(Resource.EULA);
            // Puts the caret at the start of the text after it is appended.
            this.richTextBox1.SelectionStart = 0;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
