/*
 * Shows the embedded gif resource in a fixed dialog sized to the image, closed with Esc.
 */
using System.Windows.Forms;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 显示 GIF 图片的对话框
    /// </summary>
    public class FreeForm : Form
    {
        public FreeForm()
        {
            PictureBox pictureBox = new PictureBox();
            pictureBox.Image = global::SellaTia.MapControl.Demo.Properties.Resources.gif;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            // The client area takes the image's own size, so the window fits it exactly, with the
            // auto-sized picture box at the origin.
            this.ClientSize = pictureBox.Image.Size;
            this.Controls.Add(pictureBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Esc 关闭对话框
            if (keyData == Keys.Escape)
            {
                this.Close();
                // Returning true marks Esc as handled, so it goes no further.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
