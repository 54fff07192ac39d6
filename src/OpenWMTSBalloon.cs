/*
 * A balloon with a URL box and an Open button. A click hands the trimmed URL to the owning
 * MainForm's OpenWMTSService, which does all the work.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 打开 WMTS 服务界面
    /// </summary>
    public class OpenWMTSBalloon : Balloon
    {
        private TextBoxX urlTextBox;
        private ButtonX openButton;

        public OpenWMTSBalloon()
        {
            this.urlTextBox = new TextBoxX();
            this.openButton = new ButtonX();
            this.SuspendLayout();
            this.urlTextBox.Location = new Point(12, 14);
            this.urlTextBox.Name = "urlTextBox";
            this.urlTextBox.Size = new Size(320, 21);
            this.openButton.Location = new Point(340, 13);
            this.openButton.Name = "openButton";
            this.openButton.Size = new Size(59, 23);
            this.openButton.Text = "打开";
            this.openButton.Click += new EventHandler(this.openButton_Click);
            this.BackColor = Color.WhiteSmoke;
            this.BorderColor = Color.LightGray;
            this.ClientSize = new Size(412, 50);
            this.Controls.Add(this.urlTextBox);
            this.Controls.Add(this.openButton);
            this.Name = "OpenWMTSBalloon";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The balloon must be shown with a MainForm as Owner: another owner type makes the cast
        /// throw InvalidCastException, and no owner gives a NullReferenceException. Empty text is
        /// passed on as an empty string.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            ((MainForm)this.Owner).OpenWMTSService(this.urlTextBox.Text.Trim());
        }
    }
}
