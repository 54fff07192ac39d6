// Replacement of DotNetBar built on WinForms: colour picking, Balloon and ToastNotification.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // A grid of colour swatches: hovering previews a colour, a click picks it.
    internal class ColorGrid : Control
    {
        private static readonly int[] Colors =
        {
            0xFFFFFF, 0x000000, 0xEEECE1, 0x1F497D, 0x4F81BD, 0xC0504D, 0x9BBB59, 0x8064A2, 0x4BACC6, 0xF79646,
            0xF2F2F2, 0x7F7F7F, 0xDDD9C3, 0xC6D9F0, 0xDBE5F1, 0xF2DCDB, 0xEBF1DD, 0xE5E0EC, 0xDBEEF3, 0xFDEADA,
            0xBFBFBF, 0x404040, 0x938953, 0x548DD4, 0x95B3D7, 0xD99694, 0xC3D69B, 0xB2A2C7, 0x92CDDC, 0xFAC08F,
            0xC00000, 0xFF0000, 0xFFC000, 0xFFFF00, 0x92D050, 0x00B050, 0x00B0F0, 0x0070C0, 0x002060, 0x7030A0,
        };
        private const int Cell = 18;
        public event Action<Color> Preview, Picked;

        public ColorGrid()
        {
            Size = new Size(10 * Cell + 4, 4 * Cell + 4);
            DoubleBuffered = true;
        }

        private Color At(Point p)
        {
            int i = (p.Y - 2) / Cell * 10 + (p.X - 2) / Cell;
            return p.X < 2 || p.Y < 2 || i < 0 || i >= Colors.Length || (p.X - 2) / Cell > 9 ? Color.Empty : Color.FromArgb(255, Color.FromArgb(Colors[i]));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            for (int i = 0; i < Colors.Length; i++)
            {
                var r = new Rectangle(2 + i % 10 * Cell + 1, 2 + i / 10 * Cell + 1, Cell - 3, Cell - 3);
                using (var b = new SolidBrush(Color.FromArgb(255, Color.FromArgb(Colors[i])))) e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawRectangle(Pens.Gray, r);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var c = At(e.Location);
            if (!c.IsEmpty) Preview?.Invoke(c);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            var c = At(e.Location);
            if (!c.IsEmpty) Picked?.Invoke(c);
        }

        internal static ToolStripDropDown DropDownFor(ColorGrid grid)
        {
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(new ToolStripControlHost(grid) { AutoSize = false, Size = grid.Size, Margin = Padding.Empty });
            return dd;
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
            if (_dropDown == null)
            {
                var grid = new ColorGrid();
                grid.Picked += c => { _dropDown.Close(); SelectedColor = c; };
                _dropDown = ColorGrid.DropDownFor(grid);
            }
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
            if (autoClose && Owner != null)
            {
                EventHandler closer = null;
                closer = (s, e) => { Owner.Activated -= closer; if (!IsDisposed) Close(); };
                Owner.Activated += closer;
                FormClosed += (s, e) => { if (Owner != null) Owner.Activated -= closer; };
            }
            Show();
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

        public static void Show(Control parent, string message, int timeoutInterval, eToastPosition toastPosition)
        {
            Show(parent, message, null, timeoutInterval, eToastGlowColor.None, toastPosition);
        }
    }
}
