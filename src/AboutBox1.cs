/*
 * Builds an About dialog entirely in code: two auto-sized labels show the product name and a
 * version line built from Constants.Version. The OK button closes the dialog with DialogResult.OK
 * when it is shown with ShowDialog. Layout is suspended while the controls are set up and
 * performed once at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorbeZa
{
    /// <summary>
    /// The Help > About box: product name and version, closed with OK.
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label labelProductName;
        private Label labelVersion;
        private Button okButton;

        public AboutBox1()
        {
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.okButton = new Button();
            // Layout stays suspended until ResumeLayout(false) and PerformLayout below, so the
            // auto-sized labels are measured once, after all properties are set.
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new Point(12, 15);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Text = "Norlavik RTK Bridge Configuration Utility";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(12, 40);
            this.labelVersion.Name = "labelVersion";
            // The version string is joined at construction, so the box shows the value
            // Constants.Version has when it is created.
            this.labelVersion.Text = "Version " + Constants.Version;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(217, 70);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            // The & makes Alt+O the access key.
            this.okButton.Text = "&OK";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new Size(304, 105);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.okButton);
            // A fixed border with no minimize or maximize box keeps the dialog at its 304 by 105
            // client size.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About Norlavik RTK Bridge Configuration Utility";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
