/*
 * A borderless, topmost splash window showing the product name and a status line. SetStatus stores
 * the text and hands the label update to the window's thread with BeginInvoke. OnShown displays
 * the stored status and signals _shown, which releases callers that arrived before the window was
 * visible.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 启动窗口：在自己的线程上 ShowDialog；SetStatus 由界面线程调用，转到本窗口的线程执行
    /// </summary>
    public class Login : Form
    {
        private readonly Label _statusLabel;
        private readonly ManualResetEvent _shown = new ManualResetEvent(false);
        private string _status = "";

        public Login()
        {
            this._statusLabel = new Label();
            Label titleLabel = new Label();
            this.SuspendLayout();
            titleLabel.Font = new Font(this.Font.FontFamily, 16f, FontStyle.Bold);
            titleLabel.Location = new Point(20, 25);
            titleLabel.Size = new Size(380, 40);
            titleLabel.Text = Application.ProductName;
            this._statusLabel.Location = new Point(20, 90);
            this._statusLabel.Size = new Size(380, 20);
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(420, 130);
            this.Controls.Add(titleLabel);
            this.Controls.Add(this._statusLabel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public void SetStatus(string status)
        {
            // The text is stored before the wait, so if OnShown runs in the meantime it already
            // shows the newest status.
            this._status = status;
            // 等到启动窗口在它的线程上显示出来，此后的调用都转到该线程
            this._shown.WaitOne(5000);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(this.ShowStatus));
            else if (!this.IsDisposed)
                this.ShowStatus();
        }

        private void ShowStatus()
        {
            this._statusLabel.Text = this._status;
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            this.ShowStatus();
            this._shown.Set();
        }
    }
}
