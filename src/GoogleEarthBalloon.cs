/*
 * A balloon with a fixed notice, a "don't show again" check box and an OK button. Clicking OK
 * writes Promt_GoogleEarth = 1 to the application config only when the box is checked, then
 * closes. This class never reads that key back.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 谷歌地球提示；勾选“不再提示”后记下 Promt_GoogleEarth = 1
    /// </summary>
    public class GoogleEarthBalloon : Balloon
    {
        private LabelX noticeLabel;
        private CheckBoxX noMorePromptCheckBox;
        private ButtonX okButton;

        public GoogleEarthBalloon()
        {
            this.noticeLabel = new LabelX();
            this.noMorePromptCheckBox = new CheckBoxX();
            this.okButton = new ButtonX();
            this.SuspendLayout();
            this.noticeLabel.Location = new Point(12, 10);
            this.noticeLabel.Name = "noticeLabel";
            this.noticeLabel.Size = new Size(300, 23);
            this.noticeLabel.Text = "谷歌地球影像为无偏移（WGS84）坐标。";
            this.noMorePromptCheckBox.Location = new Point(12, 42);
            this.noMorePromptCheckBox.Name = "noMorePromptCheckBox";
            this.noMorePromptCheckBox.Size = new Size(100, 23);
            this.noMorePromptCheckBox.Text = "不再提示";
            this.okButton.Location = new Point(253, 42);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(59, 23);
            this.okButton.Text = "确定";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.BackColor = Color.WhiteSmoke;
            this.BorderColor = Color.LightGray;
            this.ClientSize = new Size(324, 76);
            this.Controls.Add(this.noticeLabel);
            this.Controls.Add(this.noMorePromptCheckBox);
            this.Controls.Add(this.okButton);
            this.Name = "GoogleEarthBalloon";
            this.ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // An unchecked box writes nothing, so a 1 saved earlier is never cleared from here.
            if (this.noMorePromptCheckBox.Checked)
                ApplicationConfig.SetValue("Promt_GoogleEarth", "1");
            // Only this button records the choice; closing the balloon any other way saves
            // nothing.
            this.Close();
        }
    }
}
