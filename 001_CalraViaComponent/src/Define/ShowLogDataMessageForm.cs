/*
 * Shows a message in a read-only, word-wrapped, scrolling text box that fills the window, with one
 * OK button in a strip at the bottom; Message reads and writes that text box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CalraVia.Define
{
    /// <summary>
    /// Shows the full text of a log message.
    /// </summary>
    public class ShowLogDataMessageForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtMessage = new TextBox();

        public ShowLogDataMessageForm()
        {
            this.Text = "消息";
            this.Size = new Size(520, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;

            txtMessage.Multiline = true;
            txtMessage.ReadOnly = true;
            txtMessage.ScrollBars = ScrollBars.Both;
            txtMessage.WordWrap = true;
            txtMessage.Dock = DockStyle.Fill;

            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            // RightToLeft flow puts the OK button at the right edge of the strip.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnOK);

            // WinForms docks the last-added control first, so the bottom strip takes its place and
            // the text box fills only what remains.
            this.Controls.Add(txtMessage);
            this.Controls.Add(buttons);
            // Enter and Esc both press OK, which closes the window with DialogResult.OK.
            this.AcceptButton = btnOK;
            this.CancelButton = btnOK;
        }

        /// <summary>The message shown.</summary>
        public string Message
        {
            get { return txtMessage.Text; }
            set { txtMessage.Text = value; }
        }
    }
}
