/*
 * Shows the application's product name in bold with its version on the line below, both taken from
 * Application when the control is built; the labels are never updated afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 产品名称与版本
    /// </summary>
    public class AboutControl : UserControl
    {
        public AboutControl()
        {
            LabelX nameLabel = new LabelX();
            LabelX versionLabel = new LabelX();
            // Layout is suspended while both labels are placed so the control lays out once, and
            // ResumeLayout(false) skips an immediate layout pass.
            this.SuspendLayout();
            nameLabel.Font = new Font(this.Font.FontFamily, 14f, FontStyle.Bold);
            nameLabel.Location = new Point(20, 20);
            nameLabel.Size = new Size(400, 30);
            nameLabel.Text = Application.ProductName;
            versionLabel.Location = new Point(20, 60);
            versionLabel.Size = new Size(400, 23);
            versionLabel.Text = "版本 " + Application.ProductVersion;
            this.Controls.Add(nameLabel);
            this.Controls.Add(versionLabel);
            this.Name = "AboutControl";
            this.Size = new Size(440, 110);
            this.ResumeLayout(false);
        }
    }
}
