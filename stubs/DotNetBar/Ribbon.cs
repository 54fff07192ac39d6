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
        internal Color HeadFore
        {
            set
            {
                _head.ForeColor = value;
                foreach (var b in Items.OfType<Office2007StartButton>()) b.Sync();
            }
        }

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
            tab.Checked = true;
            foreach (var b in Items.OfType<Office2007StartButton>()) b.Expanded = false;
        }

        internal void TabChecked(RibbonTabItem tab)
        {
            if (tab.Checked)
                foreach (var t in Items.OfType<RibbonTabItem>()) if (t != tab && t.Checked) t.Checked = false;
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
            int h = _head.Font.Height + 12;
            _head.SetBounds(0, 0, Width, h);
            foreach (var p in Controls.OfType<RibbonPanel>())
                p.SetBounds(0, h, Width, Math.Max(0, Height - h));
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(StyleManager.Back)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    // Lays its RibbonBars side by side; arrows at the edges scroll them when they do not fit.
    public class RibbonPanel : Panel
    {
        private readonly Button _left, _right;
        private int _offset;

        public RibbonPanel()
        {
            DoubleBuffered = true;
            _left = Arrow("<", -1);
            _right = Arrow(">", 1);
        }

        private Button Arrow(string text, int dir)
        {
            var b = new Button { Text = text, FlatStyle = FlatStyle.Flat, Visible = false, TabStop = false };
            b.Click += (s, e) => { _offset += dir * 300; PerformLayout(); };
            Controls.Add(b);
            return b;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_right == null) return;
            var bars = Controls.OfType<RibbonBar>().Where(b => b.Visible)
                .OrderBy(b => b.Dock == DockStyle.Left ? -Controls.GetChildIndex(b) : b.Left).ToList();
            int total = bars.Sum(b => b.PreferredWidth + 2) + 2, over = Math.Max(0, total - Width + 36);
            _offset = total > Width ? Math.Max(0, Math.Min(_offset, over)) : 0;
            int x = (total > Width ? 18 : 2) - _offset;
            foreach (var b in bars)
            {
                int w = b.PreferredWidth;
                b.SetBounds(x, 2, w, Math.Max(0, Height - 4));
                x += w + 2;
            }
            _left.SetBounds(0, 2, 16, Math.Max(0, Height - 4));
            _right.SetBounds(Width - 16, 2, 16, Math.Max(0, Height - 4));
            _left.Visible = total > Width && _offset > 0;
            _right.Visible = total > Width && _offset < over;
            _left.BringToFront();
            _right.BringToFront();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(StyleManager.Light)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    public class RibbonBar : Control
    {
        private readonly ItemBox _body;

        public RibbonBar()
        {
            Items = new SubItemsCollection(null, () => _body.Rebuild()) { Host = this };
            _body = new ItemBox(Items, false, true);
            Controls.Add(_body);
            DoubleBuffered = true;
        }

        public SubItemsCollection Items { get; private set; }

        internal int PreferredWidth
        {
            get { return Math.Max(_body.PreferredSize.Width, TextRenderer.MeasureText(Text ?? "", Font).Width + 8) + 6; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            PlaceBody();
            if (Width != PreferredWidth) Parent?.PerformLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceBody();
        }

        private void PlaceBody()
        {
            _body.SetBounds(2, 1, Math.Max(0, Width - 6), Math.Max(0, Height - TitleHeight - 2));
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
        public ItemPanel()
        {
            ItemBox box = null;
            Items = new SubItemsCollection(null, () => box.Rebuild()) { Host = this };
            Controls.Add(box = new ItemBox(Items, true, false));
        }

        public SubItemsCollection Items { get; private set; }
    }

    public class SuperTabControlPanel : Panel
    {
        private SuperTabItem _tabItem;
        public SuperTabItem TabItem { get { return _tabItem; } set { _tabItem = value; (Parent as SuperTabControl)?.Reshow(); } }
    }

    public class SuperTabControl : Control
    {
        private readonly ItemBox _strip;

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(null, Rebuild) { Host = this };
            Controls.Add(_strip = new ItemBox(Tabs, true, true));
        }

        public SubItemsCollection Tabs { get; private set; }

        private SuperTabItem SelectedTab
        {
            get { return Tabs.OfType<SuperTabItem>().FirstOrDefault(t => t.Selected); }
        }

        private void Rebuild()
        {
            _strip.Rebuild();
            if (SelectedTab == null) Select(Tabs.OfType<SuperTabItem>().FirstOrDefault());
        }

        internal void Select(SuperTabItem tab)
        {
            foreach (var t in Tabs.OfType<SuperTabItem>()) t.Selected = t == tab;
            foreach (Control c in Controls)
                if (c != _strip) c.Visible = tab != null && (tab.AttachedControl == c || (c as SuperTabControlPanel)?.TabItem == tab);
            PerformLayout();
        }

        internal void Reshow() { Select(SelectedTab); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _strip) Reshow();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Reshow();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int w = Math.Max(140, _strip.PreferredSize.Width + 8);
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

        internal SubItemsCollection Tabs { get; private set; }
        /// <summary>
        /// In this stub, Style is only stored and never changes how the tabs are drawn, whereas in
        /// DotNetBar the tab strip's style sets its look.
        /// </summary>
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

        private void Closed(object sender, EventArgs e)
        {
            if (IsHandleCreated) BeginInvoke((EventHandler)Refill, sender, e);
        }

        private void Refill(object sender, EventArgs e)
        {
            Tabs.Clear();
            foreach (var f in _mdiForm.MdiChildren)
            {
                if (f.IsDisposed || f.Disposing) continue;
                var child = f;
                var t = new TabItem { Text = f.Text, AttachedControl = f };
                t.Click += (s, a) => child.Activate();
                f.TextChanged -= Refill;
                f.TextChanged += Refill;
                f.FormClosed -= Closed;
                f.FormClosed += Closed;
                Tabs.Add(t);
                t.Selected = f == _mdiForm.ActiveMdiChild;
            }
        }
    }
}
