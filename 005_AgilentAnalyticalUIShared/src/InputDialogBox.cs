/*
 * Builds a small modal dialog from an array of items. It stacks a caption and a text box for each
 * item below a prompt, then adds OK and Cancel. The form sizes itself to fit these controls.
 * GetValues is the only way in: it shows the dialog and copies the typed texts back into the same
 * items on OK. It relies on m_boxes[i] matching items[i].
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared {
    /// <summary>
    /// A modal dialog with one captioned text box for each item.
    /// </summary>
    public class InputDialogBox : Form {
        private const int BoxWidth = 150;

        /// <summary>
        /// One input line. WidthIncrease multiplies the width of the text box.
        /// </summary>
        public class Item {
            public string Caption { get; set; }
            public string TextValue { get; set; }
            /// <summary>
            /// With the default of 1 a box is 150 px wide; 2 gives 300 px.
            /// </summary>
            public double WidthIncrease { get; set; } = 1;
        }

        private readonly TextBox[] m_boxes;

        /// <summary>
        /// Private, so the dialog is only built and shown through GetValues.
        /// </summary>
        private InputDialogBox(string title, string prompt, Item[] items) {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(8);

            Label lblPrompt = new Label { Text = prompt, AutoSize = true, Location = new Point(8, 8) };
            Controls.Add(lblPrompt);
            int top = lblPrompt.Bottom + 8;
            m_boxes = new TextBox[items.Length];
            for (int i = 0; i < items.Length; i++) {
                // The caption is lowered 3 px to line up with the text inside the box beside it;
                // all boxes start at x = 90.
                Controls.Add(new Label { Text = items[i].Caption, AutoSize = true, Location = new Point(8, top + 3) });
                m_boxes[i] = new TextBox {
                    Text = items[i].TextValue,
                    Location = new Point(90, top),
                    Width = (int)(BoxWidth * items[i].WidthIncrease)
                };
                Controls.Add(m_boxes[i]);
                // Each row moves down by the box height plus a 6 px gap, so the buttons end up
                // below the last box.
                top += m_boxes[i].Height + 6;
            }
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(90, top + 4) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(btnOK.Right + 8, top + 4) };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the dialog. On OK each item's TextValue takes the text entered for it; otherwise
        /// the items keep their values.
        /// </summary>
        public static DialogResult GetValues(string title, string prompt, Item[] items) {
            // The dialog is disposed when the using block ends, so the boxes are read inside it.
            using (InputDialogBox dlg = new InputDialogBox(title, prompt, items)) {
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK) {
                    // Texts are copied only on OK; on Cancel or close the items keep their values.
                    for (int i = 0; i < items.Length; i++)
                        items[i].TextValue = dlg.m_boxes[i].Text;
                }
                return result;
            }
        }
    }
}
