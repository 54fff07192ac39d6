// Replacement of DotNetBar built on WinForms: ribbon, bars, tab controls and the ribbon form.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonForm : Form
    {
        public RibbonControl RibbonControl
        {
            get { return Controls.OfType<RibbonControl>().FirstOrDefault(); }
        }
    }

    public class RibbonControl : Control
    {
        private readonly Strip _head = new Strip(false) { Padding = new Padding(2, 1, 2, 1) };
        private bool _expanded = true;
        private int _fullHeight;

        public RibbonControl()
        {
            Items = new SubItemsCollection(null, Rebuild) { Host = this };
            Controls.Add(_head);
            Dock = DockStyle.Top;
            Height = 150;
            DoubleBuffered = true;
            HeadFore = StyleManager.Fore;
        }

        public SubItemsCollection Items { get; private set; }
        internal int HeaderHeight { get { return _head.Height; } }
        internal Color HeadFore { set { _head.ForeColor = value; } }

        public Font RibbonStripFont
        {
            get { return _head.Font; }
            set { _head.Font = value ?? Font; PerformLayout(); }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value) return;
                _expanded = value;
                if (!value) { _fullHeight = Height; Height = _head.Height + 2; }
                else Height = Math.Max(_fullHeight, _head.Height + 2);
                ShowSelectedPanel();
            }
        }

        private void Rebuild()
        {
            Items.FillInto(_head.Items);
            if (!Items.OfType<RibbonTabItem>().Any(t => t.Checked))
            {
                var first = Items.OfType<RibbonTabItem>().FirstOrDefault();
                if (first != null) first.Checked = true;
            }
            ShowSelectedPanel();
        }

        internal void SelectTab(RibbonTabItem tab)
        {
            foreach (var t in Items.OfType<RibbonTabItem>()) t.Checked = t == tab;
            foreach (var b in Items.OfType<Office2007StartButton>()) b.Expanded = false;
            ShowSelectedPanel();
        }

        private void ShowSelectedPanel()
        {
            var sel = Items.OfType<RibbonTabItem>().FirstOrDefault(t => t.Checked);
            foreach (var p in Controls.OfType<RibbonPanel>())
                p.Visible = _expanded && sel != null && sel.Panel == p;
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel) ShowSelectedPanel();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int h = _head.PreferredSize.Height;
            _head.SetBounds(0, 0, Width, h);
            foreach (var p in Controls.OfType<RibbonPanel>())
                p.SetBounds(0, h, Width, Math.Max(0, Height - h));
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(StyleManager.Back)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    public class RibbonPanel : Panel
    {
        public RibbonPanel() { DoubleBuffered = true; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var bars = Controls.OfType<RibbonBar>().Where(b => b.Visible)
                .OrderBy(b => b.Dock == DockStyle.Left ? -Controls.GetChildIndex(b) : b.Left).ToList();
            int x = 2;
            foreach (var b in bars)
            {
                int w = b.PreferredWidth;
                b.SetBounds(x, 2, w, Math.Max(0, Height - 4));
                x += w + 2;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(StyleManager.Light)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    public class RibbonBar : Control
    {
        private readonly Strip _strip = new Strip(false) { Padding = new Padding(1) };

        public RibbonBar()
        {
            Items = new SubItemsCollection(null, () => { Items.FillInto(_strip.Items); Parent?.PerformLayout(); }) { Host = this };
            Controls.Add(_strip);
            _strip.SizeChanged += (s, e) => Parent?.PerformLayout();
            DoubleBuffered = true;
        }

        public SubItemsCollection Items { get; private set; }

        internal int PreferredWidth
        {
            get { return Math.Max(_strip.PreferredSize.Width, TextRenderer.MeasureText(Text ?? "", Font).Width + 8) + 6; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var s = _strip.PreferredSize;
            _strip.SetBounds(2, 1, Math.Max(s.Width, Width - 6), Math.Max(s.Height, Height - TitleHeight - 2));
        }

        private int TitleHeight { get { return Font.Height + 4; } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Parent?.PerformLayout(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var b = new SolidBrush(StyleManager.Light)) g.FillRectangle(b, ClientRectangle);
            var title = new Rectangle(0, Height - TitleHeight, Width - 2, TitleHeight);
            using (var b = new SolidBrush(StyleManager.Back)) g.FillRectangle(b, title);
            TextRenderer.DrawText(g, Text, Font, title, StyleManager.Fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (var p = new Pen(StyleManager.Border)) g.DrawRectangle(p, 0, 0, Width - 2, Height - 1);
        }
    }

    // An items row (status bar and the like).
    public class Bar : Control
    {
        private readonly Strip _strip = new Strip(false) { Dock = DockStyle.Fill, AutoSize = false };

        public Bar()
        {
            Items = new SubItemsCollection(null, () => Items.FillInto(_strip.Items)) { Host = this };
            Controls.Add(_strip);
            Height = 26;
        }

        public SubItemsCollection Items { get; private set; }
    }

    public class ItemPanel : Control
    {
        private readonly Strip _strip = new Strip(true) { Dock = DockStyle.Fill, AutoSize = false };

        public ItemPanel()
        {
            Items = new SubItemsCollection(null, () => Items.FillInto(_strip.Items)) { Host = this };
            Controls.Add(_strip);
        }

        public SubItemsCollection Items { get; private set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabControl : Control
    {
        private readonly Strip _strip = new Strip(true) { Padding = new Padding(4, 8, 4, 4) };

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(null, Rebuild) { Host = this };
            Controls.Add(_strip);
            _strip.Font = new Font(Font.FontFamily, 10.5f);
        }

        public SubItemsCollection Tabs { get; private set; }
        public event EventHandler SelectedTabChanged;

        public SuperTabItem SelectedTab
        {
            get { return Tabs.OfType<SuperTabItem>().FirstOrDefault(t => t.Selected); }
            set { Select(value); }
        }

        private void Rebuild()
        {
            Tabs.FillInto(_strip.Items);
            if (SelectedTab == null) Select(Tabs.OfType<SuperTabItem>().FirstOrDefault());
        }

        internal void Select(SuperTabItem tab)
        {
            foreach (var t in Tabs.OfType<SuperTabItem>()) t.Selected = t == tab;
            foreach (Control c in Controls)
                if (c != _strip) c.Visible = tab != null && (tab.AttachedControl == c || (c as SuperTabControlPanel)?.TabItem == tab);
            PerformLayout();
            SelectedTabChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _strip) Select(SelectedTab);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int w = Math.Max(140, _strip.PreferredSize.Width);
            _strip.SetBounds(0, 0, w, Height);
            foreach (Control c in Controls)
                if (c != _strip) c.SetBounds(w, 0, Math.Max(0, Width - w), Height);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(StyleManager.Light)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    // Lists the MDI children of MdiForm as tabs; a click activates the child.
    public class TabStrip : Control
    {
        private readonly Strip _strip = new Strip(false) { Dock = DockStyle.Fill, AutoSize = false };
        private Form _mdiForm;

        public TabStrip()
        {
            Tabs = new SubItemsCollection(null, () => Tabs.FillInto(_strip.Items)) { Host = this };
            Controls.Add(_strip);
            Height = 26;
        }

        public SubItemsCollection Tabs { get; private set; }
        public eTabStripStyle Style { get; set; }

        public Form MdiForm
        {
            get { return _mdiForm; }
            set
            {
                if (_mdiForm != null) _mdiForm.MdiChildActivate -= Refill;
                _mdiForm = value;
                if (value != null) value.MdiChildActivate += Refill;
            }
        }

        private void Refill(object sender, EventArgs e)
        {
            Tabs.Clear();
            foreach (var f in _mdiForm.MdiChildren)
            {
                var child = f;
                var t = new TabItem { Text = f.Text, AttachedControl = f };
                t.Click += (s, a) => child.Activate();
                f.TextChanged -= Refill;
                f.TextChanged += Refill;
                Tabs.Add(t);
                t.Selected = f == _mdiForm.ActiveMdiChild;
            }
        }
    }
}
