/*
 * Builds a fixed-size modal dialog with one multiline text box and OK and Cancel buttons at
 * absolute positions. Callers may preset InputString, show the dialog and read the text back after
 * an OK result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CalraVia.Component
{
    /// <summary>
    /// Asks for one line of text (a remark); InputString holds it after OK.
    /// </summary>
    public class InputForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtInput = new TextBox();

        public InputForm()
        {
            this.Text = "请输入";
            this.Size = new Size(360, 170);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            // AcceptsReturn stays false, so Enter in this multiline box presses the OK button
            // instead of adding a line break.
            txtInput.Multiline = true;
            txtInput.Location = new Point(12, 12);
            txtInput.Size = new Size(320, 60);
            txtInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(75, 25), Location = new Point(176, 84) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Size = new Size(75, 25), Location = new Point(257, 84) };
            this.Controls.Add(txtInput);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>The text entered.</summary>
        public string InputString
        {
            // The text is still readable after Cancel, so callers check the dialog result before
            // using it.
            get { return txtInput.Text; }
            set { txtInput.Text = value; }
        }
    }
}
