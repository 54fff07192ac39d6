// Replacement of DotNetBar built on WinForms: commands, the item base class and its collection.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public interface ICommandSource
    {
        Command Command { get; set; }
        object CommandParameter { get; set; }
    }

    /// <summary>
    /// Only Text and Checked are carried from a Command to its items in this stub; DotNetBar's
    /// Command also passes on Enabled, Image and its other shared properties.
    /// </summary>
    public class Command : Component
    {
        private string _text;
        private bool _checked;
        internal bool HasText, HasChecked;
        internal event EventHandler Changed;
        public event EventHandler Executed;

        public Command() { }
        public Command(IContainer container) { if (container != null) container.Add(this); }

        public string Text
        {
            get { return _text; }
            set { _text = value; HasText = true; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; HasChecked = true; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public void Execute(ICommandSource source)
        {
            Executed?.Invoke(source, EventArgs.Empty);
        }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem _parent;
        internal Action OnChange;
        internal Control Host;

        internal SubItemsCollection(BaseItem parent, Action onChange) { _parent = parent; OnChange = onChange; }

        public void AddRange(BaseItem[] items)
        {
            foreach (var i in items) base.InsertItem(Count, Own(i));
            OnChange?.Invoke();
        }

        private BaseItem Own(BaseItem i) { i.Parent = _parent; i.Owning = this; return i; }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, Own(item)); OnChange?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChange?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); OnChange?.Invoke(); }
        protected override void SetItem(int index, BaseItem item) { base.SetItem(index, Own(item)); OnChange?.Invoke(); }

        internal void FillInto(ToolStripItemCollection target)
        {
            target.Clear();
            foreach (var i in this) target.Add(i.GetView());
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component, ICommandSource
    {
        private string _text;
        private Image _image;
        private bool _visible = true, _enabled = true;
        private Command _command;
        internal ToolStripItem View;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this, SubItemsChanged);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseItem Parent { get; internal set; }
        internal SubItemsCollection Owning;
        public SubItemsCollection SubItems { get; private set; }
        public event EventHandler Click;

        public virtual string Text { get { return _text; } set { _text = value; Sync(); } }
        public Image Image { get { return _image; } set { _image = value; Sync(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Sync(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Sync(); } }

        public Command Command
        {
            get { return _command; }
            set
            {
                if (_command != null) _command.Changed -= CommandChanged;
                _command = value;
                if (value != null) { value.Changed += CommandChanged; CommandChanged(value, EventArgs.Empty); }
            }
        }

        public object CommandParameter { get; set; }

        private void CommandChanged(object sender, EventArgs e)
        {
            var c = (Control)View?.Owner ?? Cell;
            if (c != null && c.IsHandleCreated && c.InvokeRequired)
            {
                c.BeginInvoke((MethodInvoker)(() => CommandChanged(sender, e)));
                return;
            }
            if (_command.HasText) Text = _command.Text;
            if (_command.HasChecked) MirrorChecked(_command.Checked);
        }

        internal virtual void MirrorChecked(bool value) { }

        internal ToolStripItem GetView()
        {
            if (View == null)
            {
                View = CreateView();
                View.Tag = this;
                Sync();
            }
            return View;
        }

        internal bool InMenu { get { return Parent is ButtonItem; } }

        internal virtual ToolStripItem CreateView()
        {
            var v = new ToolStripLabel();
            v.Click += (s, e) => OnClick();
            return v;
        }

        internal void Sync()
        {
            var c = (Control)View?.Owner ?? Cell;
            if (c != null && c.IsHandleCreated && c.InvokeRequired) { c.BeginInvoke((MethodInvoker)Sync); return; }
            if (View != null) UpdateView(View);
            if (Cell != null)
            {
                Cell.Visible = _visible;
                Cell.Enabled = _enabled;
                Cell.Parent?.PerformLayout();
            }
        }

        // The control that shows this item inside an ItemBox: by default a one-item ToolStrip.
        internal Control Cell;

        internal virtual Control GetCell()
        {
            if (Cell == null)
            {
                var s = new Strip(false) { Padding = Padding.Empty };
                s.Items.Add(GetView());
                Cell = s;
            }
            return Cell;
        }

        internal virtual void UpdateView(ToolStripItem v)
        {
            v.Text = _text;
            v.Image = _image;
            v.Available = _visible;
            v.Enabled = _enabled;
        }

        internal virtual void SubItemsChanged() { }

        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal virtual void OnClick()
        {
            RaiseClick();
            if (_command != null) _command.Execute(this);
        }

        // Screen rectangle of the item as shown, or of its nearest shown parent.
        internal Rectangle ScreenBounds
        {
            get
            {
                for (var i = this; i != null; i = i.Parent)
                {
                    var v = i.View;
                    if (v != null && v.Owner != null && v.Owner.IsHandleCreated && v.Owner.Visible)
                        return v.Owner.RectangleToScreen(v.Bounds);
                    if (i.Cell != null && i.Cell.IsHandleCreated && i.Cell.Visible)
                        return i.Cell.RectangleToScreen(i.Cell.ClientRectangle);
                }
                var f = Form.ActiveForm;
                return f != null ? new Rectangle(f.Location, new Size(10, 10)) : Rectangle.Empty;
            }
        }
    }

    // The ToolStrip every replacement container draws its items on, painted in StyleManager's colours.
    internal class Strip : ToolStrip
    {
        public Strip(bool vertical)
        {
            GripStyle = ToolStripGripStyle.Hidden;
            CanOverflow = false;
            ShowItemToolTips = false;
            Dock = DockStyle.None;
            AutoSize = true;
            LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            Renderer = StyleManager.Renderer;
        }
    }

    // Lays out the cells of its items in a row or a column; large buttons take the row's full height.
    internal class ItemBox : Panel
    {
        private readonly SubItemsCollection _items;
        private readonly bool _fixed;
        private Size _last;
        internal bool Vertical, Wrap;
        internal int MaxHeight;

        public ItemBox(SubItemsCollection items, bool vertical, bool fixedSize)
        {
            _items = items;
            Vertical = vertical;
            _fixed = fixedSize;
            BackColor = Color.Transparent;
            Rebuild();
        }

        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var i in _items) Controls.Add(i.GetCell());
            ResumeLayout();
            PerformLayout();
        }

        private Size Pref(Control c)
        {
            var box = c as ItemBox;
            if (box != null) { box.MaxHeight = Vertical ? 0 : Height; return box.PreferredSize; }
            var st = c as Strip;
            if (st == null || st.Items.Count == 0) return c.Size;
            var v = st.Items[0];
            var s = v.GetPreferredSize(Size.Empty);
            return new Size(s.Width + v.Margin.Horizontal + 2, s.Height + v.Margin.Vertical + 2);
        }

        // A wrapping box (gallery) puts its cells in a grid of as many rows as its height holds.
        private int Rows(out Size cell, out int n)
        {
            cell = Size.Empty;
            n = 0;
            foreach (var i in _items)
            {
                if (!i.Visible || i.Cell == null) continue;
                var s = Pref(i.Cell);
                cell = new Size(Math.Max(cell.Width, s.Width), Math.Max(cell.Height, s.Height));
                n++;
            }
            return Math.Max(1, Math.Min(n, cell.Height > 0 ? MaxHeight / cell.Height : 1));
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (Wrap)
            {
                Size cell; int n, rows = Rows(out cell, out n);
                return new Size((n + rows - 1) / rows * cell.Width, rows * cell.Height);
            }
            int a = 0, b = 0;
            foreach (var i in _items)
            {
                if (!i.Visible || i.Cell == null) continue;
                var s = Pref(i.Cell);
                if (Vertical) { a = Math.Max(a, s.Width); b += s.Height; }
                else { a += s.Width; b = Math.Max(b, s.Height); }
            }
            return new Size(a, b);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int p = 0, k = 0, cols = 1;
            Size cell = Size.Empty;
            if (Wrap) { int n, rows = Rows(out cell, out n); cols = Math.Max(1, (n + rows - 1) / rows); }
            foreach (var i in _items)
            {
                var c = i.Cell;
                if (c == null || !i.Visible) continue;
                var s = Pref(c);
                if (Wrap) { c.SetBounds(k % cols * cell.Width, k / cols * cell.Height, cell.Width, cell.Height); k++; }
                else if (Vertical) { c.SetBounds(0, p, c is Strip ? Math.Max(s.Width, Width) : s.Width, s.Height); p += s.Height; }
                else { c.SetBounds(p, 0, s.Width, c is Strip ? Math.Max(s.Height, Height) : s.Height); p += s.Width; }
            }
            var m = GetPreferredSize(Size.Empty);
            if (m == _last) return;
            _last = m;
            if (!_fixed) Size = m;
            Parent?.PerformLayout();
        }
    }
}
