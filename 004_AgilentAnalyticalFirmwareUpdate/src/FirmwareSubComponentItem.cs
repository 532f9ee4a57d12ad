/*
 * Builds a 600 by 32 white row holding two labels, and keeps the part name and the version only in
 * those labels' Text, so each property reads back whatever its label shows. Lock and Unlock are
 * empty here, so only an override gives them any effect.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Row under a FirmwareComponentItem that names one part of the component and its version.
    /// The row itself offers no action; subclasses add their buttons and lock and unlock them.
    /// </summary>
    public class FirmwareSubComponentItem : UserControl
    {
        private readonly Label lbSubComponentName;
        private readonly Label lbSubComponentVersion;

        /// <summary>
        /// The labels are created first because the two property setters at the end write straight
        /// into their Text.
        /// </summary>
        public FirmwareSubComponentItem(string subComponent, string version)
        {
            lbSubComponentName = new Label();
            lbSubComponentName.Name = "lbSubComponentName";
            lbSubComponentName.Location = new Point(80, 8);
            lbSubComponentName.Size = new Size(240, 18);
            lbSubComponentVersion = new Label();
            lbSubComponentVersion.Name = "lbSubComponentVersion";
            lbSubComponentVersion.Location = new Point(330, 8);
            lbSubComponentVersion.Size = new Size(160, 18);
            this.Controls.Add(lbSubComponentName);
            this.Controls.Add(lbSubComponentVersion);
            // The name label spans x 80 to 320, and the version label spans 330 to 490 (330 plus
            // 160), leaving 110 pixels of the 600 free on the right.
            this.Size = new Size(600, 32);
            this.BackColor = Color.White;

            this.SubComponentName = subComponent;
            this.CurrentVersion = version;
        }

        public string SubComponentName
        {
            get { return lbSubComponentName.Text; }
            set { lbSubComponentName.Text = value; }
        }

        public string CurrentVersion
        {
            get { return lbSubComponentVersion.Text; }
            set { lbSubComponentVersion.Text = value; }
        }

        public virtual void Lock() { }

        public virtual void Unlock() { }
    }
}
