/*
 * Shows a custom modal message box with an optional description, clickable link text, icon and
 * standard button set. The AdvancedMessageBox.Show overloads fill in defaults (empty text or link
 * text, a blank Link, OK, no icon) and all lead to the five-argument overload, which builds a
 * MessageBoxForm, shows it modally and returns the result chosen. The form's constructor hides
 * whichever label has no text, shows an icon or slides the labels left into its space, adds only
 * the requested buttons, then calls ResizeDialog to fit the labels and window to the text. Each
 * button handler records its DialogResult and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;

namespace Agilent.Analytical.FirmwareUpdate
{
    internal static class AdvancedMessageBox
    {
        public static DialogResult Show(string Text)
        {
            // The blank Link is never attached, because the constructor adds the Link to the label
            // only when the link text is non-empty.
            return Show(Text, string.Empty, new LinkLabel.Link(), MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string Text, MessageBoxButtons buttons)
        {
            return Show(Text, string.Empty, new LinkLabel.Link(), buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string Text, MessageBoxIcon icon)
        {
            return Show(Text, string.Empty, new LinkLabel.Link(), MessageBoxButtons.OK, icon);
        }

        public static DialogResult Show(string Text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(Text, string.Empty, new LinkLabel.Link(), buttons, icon);
        }

        /// <summary>
        /// In these overloads the first string is the link text, not the description, so the
        /// description label is hidden.
        /// </summary>
        public static DialogResult Show(string Link, LinkLabel.Link url)
        {
            return Show(string.Empty, Link, url, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string Link, LinkLabel.Link url, MessageBoxButtons buttons)
        {
            return Show(string.Empty, Link, url, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string Link, LinkLabel.Link url, MessageBoxIcon icon)
        {
            return Show(string.Empty, Link, url, MessageBoxButtons.OK, icon);
        }

        public static DialogResult Show(string Link, LinkLabel.Link url, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(string.Empty, Link, url, buttons, icon);
        }

        /// <summary>
        /// Passing both strings shows the description above the link text.
        /// </summary>
        public static DialogResult Show(string Text, string Link, LinkLabel.Link url)
        {
            return Show(Text, Link, url, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string Text, string Link, LinkLabel.Link url, MessageBoxButtons buttons)
        {
            return Show(Text, Link, url, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string Text, string Link, LinkLabel.Link url, MessageBoxIcon icon)
        {
            return Show(Text, Link, url, MessageBoxButtons.OK, icon);
        }

        public static DialogResult Show(string Text, string Link, LinkLabel.Link url, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // ShowDialog blocks until the form closes, and DialogResult is read before the using
            // block disposes the form. Closing with the title-bar button instead of a dialog
            // button yields Cancel.
            using (MessageBoxForm _mbf = new MessageBoxForm(Text, Link, url, buttons, icon))
            {
                _mbf.ShowDialog();
                return _mbf.DialogResult;
            }
        }
    }

    public class MessageBoxForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region Controls

        private Button btn_Abort;
        private Button btn_Cancel;
        private Button btn_Ignore;
        private Button btn_No;
        private Button btn_OK;
        private Button btn_Retry;
        private Button btn_Yes;
        private Panel pnl_Message;
        private PictureBox pb_icon;
        private Label lb_description;
        private LinkLabel llbl_Link;
        private FlowLayoutPanel pnl_Buttons;
        #endregion

        #region Constructors

        ///<summary>
        /// Initializes a new instance of the MessageBoxForm class.
        ///</summary>
        public MessageBoxForm(string description)
            : this(description, string.Empty, new LinkLabel.Link(), MessageBoxButtons.OK, MessageBoxIcon.None) { }

        ///<summary>
        /// Initializes a new instance of the MessageBoxForm class.
        ///</summary>
        public MessageBoxForm(string linkDescription, LinkLabel.Link url)
            : this(string.Empty, linkDescription, url, MessageBoxButtons.OK, MessageBoxIcon.None) { }

        ///<summary>
        /// Initializes a new instance of the MessageBoxForm class.
        ///</summary>
        public MessageBoxForm(string description, string linkDescription, LinkLabel.Link url, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Must run first, because every following step reads or changes the controls it
            // creates.
            InitializeComponent();

            // Set the window style & position
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // Keeps the current width but holds the message panel to at least 90 pixels tall, so a
            // height of 70 computed later in ResizeDialog still gives 90.
            pnl_Message.MinimumSize = new Size(pnl_Message.Size.Width, 90);

            //Set the description lable
            if (!string.IsNullOrEmpty(description))
                lb_description.Text = description;
            else
            {
                // The description's text stays empty, so ResizeDialog adds no panel height for it.
                lb_description.Visible = false;
            }

            //Set the link description label and the associated link with 
            //click event handler
            if (!string.IsNullOrEmpty(linkDescription))
            {
                llbl_Link.Text = linkDescription;
                // The click handler later passes this Link's LinkData to Process.Start, so the
                // caller decides what is opened.
                llbl_Link.Links.Add(url);
                llbl_Link.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_Link_LinkClicked);
            }
            else
            {
                llbl_Link.Visible = false;
            }

            //Add an icon if one was specified
            if (icon != MessageBoxIcon.None)
                SetMessageBoxIcon(icon);
            else
            {
                pb_icon.Visible = false;
                // With no icon, each label grows by the gap it loses and moves to the icon's X.
                // With the designer values, X 60 becomes 20 and width 402 becomes 442, so the
                // right edge stays at 462.
                lb_description.Width = lb_description.Width + (lb_description.Location.X - pb_icon.Location.X);
                lb_description.Location = new Point(pb_icon.Location.X, lb_description.Location.Y);
                llbl_Link.Width = llbl_Link.Width + (llbl_Link.Location.X - pb_icon.Location.X);
                llbl_Link.Location = new Point(pb_icon.Location.X, llbl_Link.Location.Y);
            }

            //Set the buttons that are displayed
            pnl_Buttons.SuspendLayout();
            // The button panel lays out right to left, so the first button added sits rightmost:
            // YesNoCancel reads Yes, No, Cancel from the left. A value not listed here adds no
            // buttons.
            switch (buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    pnl_Buttons.Controls.Add(btn_Ignore);
                    pnl_Buttons.Controls.Add(btn_Retry);
                    pnl_Buttons.Controls.Add(btn_Abort);
                    break;
                case MessageBoxButtons.OK:
                    pnl_Buttons.Controls.Add(btn_OK);
                    break;
                case MessageBoxButtons.OKCancel:
                    pnl_Buttons.Controls.Add(btn_Cancel);
                    pnl_Buttons.Controls.Add(btn_OK);
                    break;
                case MessageBoxButtons.RetryCancel:
                    pnl_Buttons.Controls.Add(btn_Cancel);
                    pnl_Buttons.Controls.Add(btn_Retry);
                    break;
                case MessageBoxButtons.YesNo:
                    pnl_Buttons.Controls.Add(btn_No);
                    pnl_Buttons.Controls.Add(btn_Yes);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    pnl_Buttons.Controls.Add(btn_Cancel);
                    pnl_Buttons.Controls.Add(btn_No);
                    pnl_Buttons.Controls.Add(btn_Yes);
                    break;
            }
            // Layout is suspended while the buttons are added, so they are arranged only once,
            // here.
            pnl_Buttons.ResumeLayout();

            //Set the size of the label to reflect the text and set the form size
            //to reflect the amount of text being displayed
            ResizeDialog();
        }

        #endregion

        #region Event Handlers

        ///<summary>
        /// Fired when the Abort button is pressed
        ///</summary>
        private void Abort_Click(object sender, EventArgs e)
        {
            // The DialogResult set here is what AdvancedMessageBox.Show returns. Every button
            // handler below sets its own value and then closes the form in the same way.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        ///<summary>
        /// Fired when the Cancel button is pressed
        ///</summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        ///<summary>
        /// Fired when the Ignore button is pressed
        ///</summary>
        private void Ignore_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        ///<summary>
        /// Fired when the No button is pressed
        ///</summary>
        private void No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        ///<summary>
        /// Fired when the OK button is pressed
        ///</summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        ///<summary>
        /// Fired when the Retry button is pressed
        ///</summary>
        private void Retry_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        ///<summary>
        /// Fired when the Yes button is pressed
        ///</summary>
        private void Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        ///<summary>
        /// Fired when the link label link is pressed
        ///</summary>
        private void llbl_Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // LinkData that is not a string becomes null here. Any exception from starting the
                // process is swallowed, and the dialog stays open.
                Process.Start(e.Link.LinkData as string);
            }
            catch { }
        }

        #endregion

        #region Helper Functions

        ///<summary>
        /// Determines the height of the label to accomodate the passed in label value
        ///</summary>
        private int GetTextLabelHeight(string labelValue, int labelWidth, Font font)
        {
            //Measure the text with the required width and return its height
            return Math.Max(0, TextRenderer.MeasureText(labelValue, font, new Size(labelWidth, 0),
                TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak).Height);
        }

        ///<summary>
        /// Resizes the dialog to the correct size based on the text displayed.
        /// If no text and/or buttons are displayed, the minimum size will be used.
        ///</summary>
        private void ResizeDialog()
        {
            // The client area's top in screen coordinates minus the window's top gives the height
            // of the title bar and top border, which the form's Height must include.
            Rectangle _screen = this.RectangleToScreen(this.ClientRectangle);
            int _titleBarHeight = _screen.Top - this.Top;  //Height of the title area of the dialog

            //Determine the correct height of the label based on the number of lines required 
            lb_description.Height = GetTextLabelHeight(lb_description.Text, lb_description.Width,
                lb_description.Font);

            // The link label is measured at its current width, which has already been widened if
            // no icon is shown.
            llbl_Link.Height = GetTextLabelHeight(llbl_Link.Text, llbl_Link.Width, llbl_Link.Font);

            //Set the height of the panel up to the top of the buttons
            int _yCoord = lb_description.Location.Y;
            // Uses the description's top Y, 20 in the designer, as both the top margin and the gap
            // after each label: a 30-pixel description and a 15-pixel link give 20 + (30 + 20) +
            // (15 + 20) = 105.
            if (!string.IsNullOrEmpty(lb_description.Text))
                _yCoord += (lb_description.Height + lb_description.Location.Y);
            if (!string.IsNullOrEmpty(llbl_Link.Text))
                _yCoord += (llbl_Link.Height + lb_description.Location.Y);
            // This Height is clamped by the 90-pixel MinimumSize set in the constructor.
            pnl_Message.Height = _yCoord;           

            //Set the height of the form to the height of the message panel and the
            //height of the button panel
            Height = _titleBarHeight + pnl_Message.Height + pnl_Buttons.Height;

            //Set the y coordinate of the link label
            int _linkYCoord = lb_description.Location.Y + lb_description.Height;
            // When the description has height, the link sits one gap below it, for example 20 + 30
            // + 20 = 70. At zero height the link takes the description's place at Y 20.
            if (lb_description.Height > 0)
                _linkYCoord += lb_description.Location.Y;
            // The link also takes the description's X, which already reflects the shift made when
            // no icon is shown.
            llbl_Link.Location = new Point(lb_description.Location.X, _linkYCoord);

            Font _messageBoxFont = SystemFonts.MessageBoxFont;
        }

        ///<summary>
        /// Sets the associated icon for the modal dialog to display
        ///</summary>
        private void SetMessageBoxIcon(MessageBoxIcon icon)
        {
            //Set the correct icon
            switch (icon)
            {
                // Information shares Asterisk's value, just as the aliases noted below share
                // theirs, so every named icon lands in one of these four cases.
                case MessageBoxIcon.Asterisk:
                    pb_icon.Image = SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.Hand: //Error, Stop and Hand share the same value
                    pb_icon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    pb_icon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation: //Warning and Exclamation share the same value
                    pb_icon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                // An unknown value leaves the picture box visible with no image, because the
                // constructor hides it only for None.
                default:
                    return;
            }

            //Set the size of the icon to the size of the icon image
            pb_icon.Size = pb_icon.Image.Size;
        }

        #endregion

        #region Generated issues

        /// <summary>
        /// The base call disposes the controls in the form's tree. The using block in Show triggers
        /// this after the result has been read.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Message = new System.Windows.Forms.Panel();
            this.llbl_Link = new System.Windows.Forms.LinkLabel();
            this.lb_description = new System.Windows.Forms.Label();
            this.pb_icon = new System.Windows.Forms.PictureBox();
            this.pnl_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Abort = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ignore = new System.Windows.Forms.Button();
            this.btn_No = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Retry = new System.Windows.Forms.Button();
            this.btn_Yes = new System.Windows.Forms.Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnl_Message.Controls.Add(this.llbl_Link);
            this.pnl_Message.Controls.Add(this.lb_description);
            this.pnl_Message.Controls.Add(this.pb_icon);
            this.pnl_Message.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Message.Location = new System.Drawing.Point(0, 0);
            this.pnl_Message.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnl_Message.Name = "pnl_Message";
            this.pnl_Message.Size = new System.Drawing.Size(484, 80);
            this.pnl_Message.TabIndex = 0;
            // 
            // llbl_Link
            // 
            this.llbl_Link.ActiveLinkColor = System.Drawing.Color.Black;
            this.llbl_Link.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.llbl_Link.DisabledLinkColor = System.Drawing.Color.Black;
            this.llbl_Link.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbl_Link.LinkColor = System.Drawing.Color.Black;
            this.llbl_Link.Location = new System.Drawing.Point(60, 40);
            this.llbl_Link.Name = "llbl_Link";
            this.llbl_Link.Size = new System.Drawing.Size(402, 0);
            this.llbl_Link.TabIndex = 2;
            this.llbl_Link.TabStop = true;
            this.llbl_Link.Text = "Test string";
            // 
            // lb_description
            // 
            this.lb_description.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lb_description.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_description.Location = new System.Drawing.Point(60, 20);
            this.lb_description.Name = "lb_description";
            this.lb_description.Size = new System.Drawing.Size(402, 0);
            this.lb_description.TabIndex = 0;
            // 
            // pb_icon
            // 
            this.pb_icon.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pb_icon.Location = new System.Drawing.Point(20, 20);
            this.pb_icon.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pb_icon.Name = "pb_icon";
            this.pb_icon.Size = new System.Drawing.Size(32, 32);
            this.pb_icon.TabIndex = 0;
            this.pb_icon.TabStop = false;
            // 
            // pnl_Buttons
            // 
            this.pnl_Buttons.AutoSize = true;
            this.pnl_Buttons.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 80);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Padding = new System.Windows.Forms.Padding(5);
            this.pnl_Buttons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnl_Buttons.Size = new System.Drawing.Size(484, 46);
            this.pnl_Buttons.TabIndex = 1;
            // 
            // btn_Abort
            // 
            this.btn_Abort.Name = "btn_Abort";
            this.btn_Abort.Text = Agilent.Analytical.FirmwareUpdate.Resource.Abort;
            this.btn_Abort.Click += new System.EventHandler(this.Abort_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Text = Agilent.Analytical.FirmwareUpdate.Resource.Cancel;
            this.btn_Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // btn_Ignore
            // 
            this.btn_Ignore.Name = "btn_Ignore";
            this.btn_Ignore.Text = Agilent.Analytical.FirmwareUpdate.Resource.Ignore;
            this.btn_Ignore.Click += new System.EventHandler(this.Ignore_Click);
            // 
            // btn_No
            // 
            this.btn_No.Name = "btn_No";
            this.btn_No.Text = Agilent.Analytical.FirmwareUpdate.Resource.No;
            this.btn_No.Click += new System.EventHandler(this.No_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = Agilent.Analytical.FirmwareUpdate.Resource.OK;
            this.btn_OK.Click += new System.EventHandler(this.Ok_Click);
            // 
            // btn_Retry
            // 
            this.btn_Retry.Name = "btn_Retry";
            this.btn_Retry.Text = Agilent.Analytical.FirmwareUpdate.Resource.Retry;
            this.btn_Retry.Click += new System.EventHandler(this.Retry_Click);
            // 
            // btn_Yes
            // 
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Text = Agilent.Analytical.FirmwareUpdate.Resource.Yes;
            this.btn_Yes.Click += new System.EventHandler(this.Yes_Click);
            // 
            // MessageBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(484, 126);
            this.Controls.Add(this.pnl_Buttons);
            this.Controls.Add(this.pnl_Message);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "MessageBoxForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agilent Technologies";
            this.TopMost = true;
            this.pnl_Message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
