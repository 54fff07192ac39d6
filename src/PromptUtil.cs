/*
 * Three wrappers around MessageBox.Show that differ only in the icon (information, warning or
 * error) and return the button the user pressed.
 */
using System.Windows.Forms;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 消息框提示
    /// </summary>
    public static class PromptUtil
    {
        public static DialogResult Prompt(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Information);
        }

        public static DialogResult Warn(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Warning);
        }

        public static DialogResult Error(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Error);
        }
    }
}
