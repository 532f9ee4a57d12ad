/*
 * Draws progress bars in a grid column. The column only forwards WarningLevel to its cell
 * template, and each new row gets its own copy of the template through Clone. A cell paints its
 * normal background, then a bar sized to the fraction clamped to 0..1, then the percentage centred
 * on top. The bar is red while the fraction is below WarningLevel and green otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Column of progress bars. A cell's value is the fraction done, a float from 0 to 1 (an int 0
    /// counts as nothing done).
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        public DataGridViewProgressColumn()
            : base(new DataGridViewProgressCell())
        {
        }

        /// <summary>
        /// The fraction below which a cell showing warning colours draws its bar red.
        /// </summary>
        public float WarningLevel
        {
            // Returns 0 when the template has been replaced by a cell that is not a progress cell.
            get { return (this.CellTemplate as DataGridViewProgressCell)?.WarningLevel ?? 0F; }
            set
            {
                DataGridViewProgressCell template = this.CellTemplate as DataGridViewProgressCell;
                if (template != null)
                {
                    // Only the template changes; cells already in rows keep the level they were
                    // cloned with.
                    template.WarningLevel = value;
                }
            }
        }
    }

    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        public float WarningLevel { get; set; }

        public bool ShowWarningColors { get; set; } = true;

        /// <summary>
        /// The bar is drawn only once a job has started on the row.
        /// </summary>
        public bool ShowProgress { get; set; }

        public override object Clone()
        {
            // base.Clone copies only what the base class knows about, so these three properties
            // must be copied here or new rows would lose them.
            DataGridViewProgressCell cell = (DataGridViewProgressCell)base.Clone();
            cell.WarningLevel = this.WarningLevel;
            cell.ShowWarningColors = this.ShowWarningColors;
            cell.ShowProgress = this.ShowProgress;
            return cell;
        }

        public override Type ValueType
        {
            // object lets a cell hold either a float or an int, the two types Fraction accepts.
            get { return typeof(object); }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            // For example, 0.456 is shown as "46%"; before progress is shown the text is empty.
            return ShowProgress ? string.Format("{0:0%}", Fraction(value)) : string.Empty;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Text is left out here, both by the empty formatted value and by the masked
            // ContentForeground, so the bar can be drawn over the background and the text last.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            if (!ShowProgress)
            {
                return;
            }

            float fraction = Fraction(value);
            // The bar is inset 2 px. With a cell 105 px wide and a fraction of 0.5, the width is
            // (105 − 5) × 0.5 = 50 px; the cast truncates, so 0.004 of 100 px is 0 px.
            Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2,
                (int)((cellBounds.Width - 5) * fraction), cellBounds.Height - 5);
            // With WarningLevel 0.25, a fraction of 0.1 draws red and 0.3 draws green; setting
            // ShowWarningColors to false keeps every bar green.
            Color color = (ShowWarningColors && fraction < WarningLevel) ? AgilentColors.Red : Color.LimeGreen;
            using (Brush brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, bar);
            }
            TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, cellBounds, cellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private static float Fraction(object value)
        {
            // A float is used as it is and an int is widened. Any other value (null, double,
            // string) counts as 0. The result is then clamped, so 1.5 becomes 1 and −0.2 becomes
            // 0; an int 1 fills the bar.
            float fraction = (value is float f) ? f : (value is int i) ? i : 0F;
            return Math.Max(0F, Math.Min(1F, fraction));
        }
    }
}
