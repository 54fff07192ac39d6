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
            this.AutoSize = true;
            this.Controls.Add(pictureBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
