/*
 * Adds a grey hint to empty text cells of a grid. The column writes the hint into its cell
 * template, and Clone carries it into each new row. Paint draws the normal cell first and then
 * lays the hint over it. It does so only when the cell shows no text, a hint is set and the cell
 * is not being edited.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Text column whose empty cells show a grey hint (the watermark) until a value is typed.
    /// </summary>
    public class DataGridViewWatermarkColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewWatermarkColumn()
        {
            // The template is replaced at construction so that the WatermarkText setter finds a
            // watermark cell to write to.
            this.CellTemplate = new DataGridViewWatermarkCell();
        }

        /// <summary>
        /// The hint of the template cell, taken by every row added afterwards.
        /// </summary>
        public string WatermarkText
        {
            get { return (this.CellTemplate as DataGridViewWatermarkCell)?.WatermarkText; }
            set
            {
                DataGridViewWatermarkCell template = this.CellTemplate as DataGridViewWatermarkCell;
                if (template != null)
                {
                    // Rows already added keep the hint they were cloned with; only rows added
                    // after this change pick up the new hint.
                    template.WatermarkText = value;
                }
            }
        }
    }

    public class DataGridViewWatermarkCell : DataGridViewTextBoxCell
    {
        public string WatermarkText { get; set; }

        public override object Clone()
        {
            DataGridViewWatermarkCell cell = (DataGridViewWatermarkCell)base.Clone();
            // Without this copy, cloned rows would lose the hint, because the base clone does not
            // know about the property.
            cell.WatermarkText = this.WatermarkText;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);

            // The hint is skipped in edit mode so that it does not show behind the editing text
            // box. EndEllipsis trims a hint too long for the cell.
            if (string.IsNullOrEmpty(formattedValue as string) && !string.IsNullOrEmpty(WatermarkText) && !this.IsInEditMode)
            {
                TextRenderer.DrawText(graphics, WatermarkText, cellStyle.Font, cellBounds, SystemColors.GrayText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
