// Replacement of DotNetBar built on WinForms: colour picking, Balloon and ToastNotification.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // The colour choices: a drop-down menu of swatches; hovering previews a colour, a click picks it.
    internal static class ColorMenu
    {
        private static readonly string[] Names = { "红色", "橙色", "黄色", "绿色", "青色", "蓝色", "深蓝", "紫色", "粉色", "棕色", "灰色", "黑色", "白色" };
        private static readonly int[] Rgb = { 0xE53935, 0xFB8C00, 0xFDD835, 0x43A047, 0x00ACC1, 0x1E88E5, 0x1A237E, 0x8E24AA, 0xF06292, 0x795548, 0x9E9E9E, 0x000000, 0xFFFFFF };

        internal static ToolStripDropDownMenu Create(Action<Color> preview, Action<Color> picked)
        {
            var m = new ToolStripDropDownMenu { Renderer = StyleManager.Renderer, ShowImageMargin = true };
            for (int i = 0; i < Names.Length; i++)
            {
                var c = Color.FromArgb(255, Color.FromArgb(Rgb[i]));
                var img = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(img)) { g.Clear(c); g.DrawRectangle(Pens.Gray, 0, 0, 15, 15); }
                var it = new ToolStripMenuItem(Names[i], img);
                if (preview != null) it.MouseEnter += (s, e) => preview(c);
                it.Click += (s, e) => picked(c);
                m.Items.Add(it);
            }
            return m;
        }
    }

    public class ColorPickerButton : ButtonX
    {
        private Color _color = Color.Empty;
        private ToolStripDropDown _dropDown;
        public event EventHandler SelectedColorChanged;

        public string Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public Rectangle SelectedColorImageRectangle { get; set; } = new Rectangle(2, 2, 12, 12);

        public Color SelectedColor
        {
            get { return _color; }
            set { _color = value; Invalidate(); SelectedColorChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_dropDown == null) _dropDown = ColorMenu.Create(null, c => SelectedColor = c);
            _dropDown.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = SelectedColorImageRectangle;
            r.Offset((Width - r.Width) / 2 - r.X, (Height - r.Height) / 2 - r.Y);
            using (var b = new SolidBrush(_color.IsEmpty ? SymbolColor : _color)) e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(Pens.DimGray, r);
        }
    }

    // A borderless pop-up window with a close box; Show(item, ...) places it under its item.
    public class Balloon : Form
    {
        private Color _borderColor = Color.Gray;
        private bool _autoClose;
        private static readonly Rectangle CloseBox = new Rectangle(0, 4, 16, 16);

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            DoubleBuffered = true;
        }

        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Invalidate(); } }

        private Rectangle CloseRect { get { var r = CloseBox; r.X = ClientSize.Width - 20; return r; } }

        public void Show(BaseItem item, bool autoClose)
        {
            var r = item != null ? item.ScreenBounds : Rectangle.Empty;
            var screen = Screen.FromPoint(r.Location).WorkingArea;
            Location = new Point(Math.Max(screen.Left, Math.Min(r.Left, screen.Right - Width)),
                r.Bottom + Height > screen.Bottom ? Math.Max(screen.Top, r.Top - Height) : r.Bottom);
            _autoClose = autoClose;
            Show();
        }

        // With autoClose a mouse press in the owner's window closes the balloon.
        private class Closer : IMessageFilter
        {
            internal Balloon Popup;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0xA1) return false;
                var c = Control.FromChildHandle(m.HWnd);
                if (c != null && Popup.Owner != null && c.TopLevelControl == Popup.Owner && !Popup.IsDisposed)
                    Popup.BeginInvoke((MethodInvoker)Popup.Close);
                return false;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!_autoClose) return;
            var f = new Closer { Popup = this };
            Application.AddMessageFilter(f);
            FormClosed += (s, a) => Application.RemoveMessageFilter(f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(_borderColor)) e.Graphics.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            var c = CloseRect;
            using (var p = new Pen(Color.DimGray, 2))
            {
                e.Graphics.DrawLine(p, c.Left + 4, c.Top + 4, c.Right - 4, c.Bottom - 4);
                e.Graphics.DrawLine(p, c.Right - 4, c.Top + 4, c.Left + 4, c.Bottom - 4);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CloseRect.Contains(e.Location)) Close();
        }
    }

    // Short notices: a label over the parent's window that goes away after the timeout.
    public static class ToastNotification
    {
        /// <summary>
        /// Only Red changes the look here: Blue and Orange both give the same dark grey label,
        /// whereas DotNetBar's toast draws its glow in the chosen colour.
        /// </summary>
        public static void Show(Control parent, string message, Image image, int timeoutInterval, eToastGlowColor glowColor, eToastPosition toastPosition)
        {
            var host = parent?.FindForm() ?? parent as Form;
            if (host == null || host.IsDisposed) return;
            if (host.InvokeRequired) { host.BeginInvoke((MethodInvoker)(() => Show(parent, message, image, timeoutInterval, glowColor, toastPosition))); return; }
            var toast = new Label
            {
                Text = message,
                AutoSize = false,
                ForeColor = Color.White,
                BackColor = glowColor == eToastGlowColor.Red ? Color.FromArgb(170, 40, 40) : Color.FromArgb(60, 60, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Image = image,
                ImageAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(image != null ? image.Width + 8 : 10, 6, 10, 6),
            };
            var s = TextRenderer.MeasureText(message ?? "", toast.Font, new Size(Math.Max(200, host.ClientSize.Width * 2 / 3), 0), TextFormatFlags.WordBreak);
            toast.Size = new Size(s.Width + toast.Padding.Horizontal + 4, Math.Max(s.Height, image?.Height ?? 0) + toast.Padding.Vertical + 4);
            int p = (int)toastPosition, w = host.ClientSize.Width - toast.Width, h = host.ClientSize.Height - toast.Height;
            toast.Location = new Point(p % 3 == 0 ? 10 : p % 3 == 1 ? w / 2 : w - 10, p / 3 == 0 ? 10 : p / 3 == 1 ? h / 2 : h - 10);
            host.Controls.Add(toast);
            toast.BringToFront();
            var timer = new Timer { Interval = Math.Max(1, timeoutInterval) };
            timer.Tick += (o, e) => { timer.Dispose(); toast.Dispose(); };
            toast.Click += (o, e) => { timer.Dispose(); toast.Dispose(); };
            timer.Start();
        }
    }
}
