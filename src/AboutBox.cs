/*
 * Shows a fixed-size dialog, centred on its owner, whose only content is the text set through
 * ApplicationName and an OK button that Enter also triggers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValvoTec
{
    /// <summary>
    /// The about dialog: shows the application's name.
    /// </summary>
    public class AboutBox : Form
    {
        private readonly Label lblApplicationName = new Label();

        public AboutBox()
        {
            Text = "关于";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 120);
            lblApplicationName.Dock = DockStyle.Fill;
            lblApplicationName.TextAlign = ContentAlignment.MiddleCenter;
            Button btnOk = new Button() { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The Fill label is added before the bottom-docked button because docking lays out
            // later-added controls first; in reverse order the label would cover the button.
            Controls.Add(lblApplicationName);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        public string ApplicationName
        {
            get { return lblApplicationName.Text; }
            set { lblApplicationName.Text = value; }
        }
    }
}
