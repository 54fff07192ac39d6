/*
 * Short toast messages shown over a control with DotNetBar's ToastNotification, coloured by kind:
 * red for errors, orange for warnings and blue for prompts, at the top centre by default.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 在窗口上方显示短暂的提示（Toast）
    /// </summary>
    public static class PromptUtilX
    {
        public static void ErrorX(Control owner, string text)
        {
            ErrorX(owner, text, 3, eToastPosition.TopCenter);
        }

        public static void ErrorX(Control owner, string text, int seconds, eToastPosition position)
        {
            // seconds is multiplied by 1000 for the millisecond timeout, so the short overload's 3
            // gives 3000 ms, the same as WarnX.
            ToastNotification.Show(owner, text, null, seconds * 1000, eToastGlowColor.Red, position);
        }

        public static void WarnX(Control owner, string text)
        {
            ToastNotification.Show(owner, text, null, 3000, eToastGlowColor.Orange, eToastPosition.TopCenter);
        }

        public static void PromptX(Control owner, string text)
        {
            ToastNotification.Show(owner, text, null, 2000, eToastGlowColor.Blue, eToastPosition.TopCenter);
        }
    }
}
