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
            var v = View;
            if (v != null && v.Owner != null && v.Owner.IsHandleCreated && v.Owner.InvokeRequired)
            {
                v.Owner.BeginInvoke((MethodInvoker)(() => CommandChanged(sender, e)));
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
            var v = View;
            if (v == null) return;
            var o = v.Owner;
            if (o != null && o.IsHandleCreated && o.InvokeRequired) { o.BeginInvoke((MethodInvoker)Sync); return; }
            UpdateView(v);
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
            Dock = DockStyle.None;
            AutoSize = true;
            LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            Renderer = StyleManager.Renderer;
        }
    }
}
