/*
 * Shows the features of the connected device as a list of ticked rows inside a group box.
 * RefreshUI clears the list and rebuilds it from the device's Features each time it is called. It
 * leaves the list empty when the device is not an AQM.
 */
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Panel that lists the features of the connected AQM instrument, ticked where enabled. The
    /// list is read only.
    /// </summary>
    public class DeviceFeaturesComponent : DeviceSettingComponent
    {
        private readonly GroupBox gbFeatures;
        private readonly ListView lvFeatures;

        public DeviceFeaturesComponent(FirmwareReleaseAQM firmwareRelease)
            : base(firmwareRelease)
        {
            lvFeatures = new ListView();
            lvFeatures.Name = "lvFeatures";
            lvFeatures.Dock = DockStyle.Fill;
            lvFeatures.View = View.Details;
            lvFeatures.CheckBoxes = true;
            lvFeatures.Columns.Add("Name", 250);
            lvFeatures.Columns.Add("Group", 150);
            lvFeatures.Columns.Add("Level", 100);
            // Every check change is reset to the current state, so the user cannot tick or untick
            // rows; ticks come only from the items RefreshUI builds.
            lvFeatures.ItemCheck += (sender, e) => e.NewValue = e.CurrentValue;
            gbFeatures = new GroupBox();
            gbFeatures.Name = "gbFeatures";
            gbFeatures.Text = "Features";
            gbFeatures.Dock = DockStyle.Fill;
            gbFeatures.Controls.Add(lvFeatures);
            this.Controls.Add(gbFeatures);
            this.Size = new System.Drawing.Size(540, 260);
            // The list is filled at construction from whatever device is connected at that moment.
            RefreshUI();
        }

        public override void ClearUI()
        {
            lvFeatures.Items.Clear();
        }

        public override void RefreshUI()
        {
            // When no device is connected or it is not an UpdateableAQM, the as-cast gives null,
            // and the list is left empty after the Clear below.
            UpdateableAQM device = this.ConnectedDevice as UpdateableAQM;
            lvFeatures.Items.Clear();
            if (device == null)
            {
                return;
            }
            foreach (DeviceFeature feature in device.Features)
            {
                // Falls back to Name when DisplayName is null or its en_US text is empty.
                string name = string.IsNullOrEmpty(feature.DisplayName?.en_US) ? feature.Name : feature.DisplayName.en_US;
                ListViewItem item = new ListViewItem(new string[] { name, feature.Group, feature.Level });
                item.Checked = feature.Enabled;
                lvFeatures.Items.Add(item);
            }
        }
    }
}
