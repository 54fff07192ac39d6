// Replacement of DotNetBar built on WinForms: the items, each drawn as a ToolStrip item.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : BaseItem
    {
        private bool _checked, _expanded, _bold;
        private string _mark;
        private eImagePosition _imagePosition;

        public event EventHandler ExpandChange;
        /// <summary>
        /// AutoExpandOnClick, ButtonStyle and ImagePaddingVertical are stored but never read in
        /// this stub; in DotNetBar, AutoExpandOnClick makes a click open the button's popup and
        /// ButtonStyle decides whether text, image or both are shown.
        /// </summary>
        public bool AutoExpandOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public string OptionGroup { get; set; }
        public int ImagePaddingVertical { get; set; }
        public Point NotificationMarkOffset { get; set; }
        public int NotificationMarkSize { get; set; }
        public bool Checked { get { return _checked; } set { _checked = value; Sync(); OnCheckedChanged(); } }
        internal virtual void OnCheckedChanged() { }
        public bool FontBold { get { return _bold; } set { _bold = value; Sync(); } }
        public eImagePosition ImagePosition { get { return _imagePosition; } set { _imagePosition = value; Sync(); } }
        public string NotificationMarkText { get { return _mark; } set { _mark = value; Sync(); View?.Invalidate(); } }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (value == _expanded) return;
                _expanded = value;
                DoExpand(value);
                ExpandChange?.Invoke(this, EventArgs.Empty);
            }
        }

        internal virtual void DoExpand(bool open)
        {
            var dd = View as ToolStripDropDownItem;
            if (dd == null) return;
            if (open) dd.ShowDropDown(); else dd.HideDropDown();
        }

        internal void SetExpanded(bool value)
        {
            if (value == _expanded) return;
            _expanded = value;
            ExpandChange?.Invoke(this, EventArgs.Empty);
        }

        internal override void MirrorChecked(bool value) { Checked = value; }

        internal override ToolStripItem CreateView()
        {
            ToolStripItem v;
            if (InMenu) v = new ToolStripMenuItem();
            else if (SubItems.Count > 0 || this is ColorPickerDropDown) v = new DropView();
            else v = new ButtonView();
            v.Click += (s, e) => OnClick();
            var dd = v as ToolStripDropDownItem;
            if (dd != null)
            {
                dd.DropDownOpened += (s, e) => SetExpanded(true);
                dd.DropDownClosed += (s, e) => SetExpanded(false);
                FillDropDown(dd);
            }
            return v;
        }

        internal virtual void FillDropDown(ToolStripDropDownItem dd)
        {
            SubItems.FillInto(dd.DropDownItems);
        }

        internal override void SubItemsChanged()
        {
            var v = View;
            if (v == null) return;
            if (v is ToolStripDropDownItem) { FillDropDown((ToolStripDropDownItem)v); return; }
            // A bar button that gets sub items becomes a drop-down button in its place.
            var owner = v.Owner;
            View = null;
            var nv = GetView();
            if (owner != null)
            {
                int i = owner.Items.IndexOf(v);
                owner.Items.Remove(v);
                owner.Items.Insert(Math.Max(i, 0), nv);
            }
        }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = _checked;
            if (v is ToolStripButton) ((ToolStripButton)v).Checked = _checked;
            if (_bold) v.Font = new Font(v.Font, FontStyle.Bold);
            if (!InMenu)
            {
                v.TextImageRelation = _imagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                v.ImageScaling = _imagePosition == eImagePosition.Top ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit;
            }
            v.Invalidate();
        }

        internal override void OnClick()
        {
            if (!string.IsNullOrEmpty(OptionGroup) && SubItems.Count == 0) CheckInGroup();
            base.OnClick();
        }

        // Checks this button and unchecks the others of its option group under the same top container.
        private void CheckInGroup()
        {
            BaseItem top = this;
            while (top.Parent != null) top = top.Parent;
            if (top.Owning != null) foreach (var i in top.Owning) Uncheck(i);
            else Uncheck(top);
            for (BaseItem i = this; i != null; i = i.Parent)
            {
                var b = i as ButtonItem;
                if (b != null && !string.IsNullOrEmpty(b.OptionGroup)) b.Checked = true;
            }
        }

        private void Uncheck(BaseItem item)
        {
            var b = item as ButtonItem;
            if (b != null && b.Checked && !string.IsNullOrEmpty(b.OptionGroup) && IsAncestorGroup(b.OptionGroup)) b.Checked = false;
            foreach (var c in item.SubItems) Uncheck(c);
        }

        private bool IsAncestorGroup(string group)
        {
            for (BaseItem i = this; i != null; i = i.Parent)
                if ((i as ButtonItem)?.OptionGroup == group) return true;
            return false;
        }

        internal void PaintMark(ToolStripItem v, Graphics g)
        {
            if (_checked && v is ToolStripDropDownButton)
                using (var b = new SolidBrush(Color.FromArgb(90, StyleManager.Accent)))
                using (var p = new Pen(StyleManager.Accent))
                {
                    g.FillRectangle(b, 0, 0, v.Width - 1, v.Height - 1);
                    g.DrawRectangle(p, 0, 0, v.Width - 1, v.Height - 1);
                }
            if (string.IsNullOrEmpty(_mark)) return;
            int size = NotificationMarkSize > 0 ? NotificationMarkSize : 16;
            var r = new Rectangle(v.Width - size - NotificationMarkOffset.X, NotificationMarkOffset.Y, size, size);
            using (var f = new Font(SystemFonts.DefaultFont.FontFamily, Math.Max(5f, size / 3.2f)))
            {
                g.FillEllipse(Brushes.Red, r);
                TextRenderer.DrawText(g, _mark, f, r, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }

        private class ButtonView : ToolStripButton
        {
            protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); (Tag as ButtonItem)?.PaintMark(this, e.Graphics); }
        }

        private class DropView : ToolStripDropDownButton
        {
            protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); (Tag as ButtonItem)?.PaintMark(this, e.Graphics); }
        }
    }

    public class LabelItem : BaseItem
    {
        private Color _back = Color.Empty, _fore = Color.Empty;
        private bool _bold;
        public Color BackColor { get { return _back; } set { _back = value; Sync(); } }
        public Color ForeColor { get { return _fore; } set { _fore = value; Sync(); } }
        public bool FontBold { get { return _bold; } set { _bold = value; Sync(); } }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }

        internal override ToolStripItem CreateView()
        {
            var v = new LabelView();
            v.Click += (s, e) => OnClick();
            return v;
        }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (!_back.IsEmpty) v.BackColor = _back;
            if (!_fore.IsEmpty) v.ForeColor = _fore;
            if (_bold) v.Font = new Font(v.Font, FontStyle.Bold);
            v.Padding = new Padding(PaddingLeft, PaddingTop, 0, PaddingBottom);
            v.TextAlign = ContentAlignment.MiddleLeft;
        }

        private class LabelView : ToolStripLabel
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                var li = Tag as LabelItem;
                if (li != null && !li.BackColor.IsEmpty) using (var b = new SolidBrush(li.BackColor)) e.Graphics.FillRectangle(b, 0, 0, Width, Height);
                base.OnPaint(e);
                // Only eBorderType.SingleLine on eBorderSide.Top draws anything here, and other
                // border types and sides are ignored, while DotNetBar's LabelItem draws its border
                // on whichever sides are chosen.
                if (li != null && li.BorderType == eBorderType.SingleLine && li.BorderSide == eBorderSide.Top)
                    using (var p = new Pen(li.SingleLineColor.IsEmpty ? Color.Gray : li.SingleLineColor)) e.Graphics.DrawLine(p, 0, 0, Width, 0);
            }
        }
    }

    // An item that shows a WinForms control through a ToolStripControlHost.
    public abstract class HostItem : BaseItem
    {
        internal abstract Control HostedControl { get; }
        internal override Control GetCell() { return Cell ?? (Cell = HostedControl); }

        internal override ToolStripItem CreateView()
        {
            return new ToolStripControlHost(HostedControl) { AutoSize = false, Size = HostedControl.Size };
        }

        internal override void UpdateView(ToolStripItem v)
        {
            v.Available = Visible;
            v.Enabled = Enabled;
            v.Size = HostedControl.Size;
        }
    }

    /// <summary>
    /// ControlContainerItem adds nothing to BaseItem in this stub and so cannot show a control,
    /// unlike DotNetBar's ControlContainerItem, which hosts the control put in its Control
    /// property.
    /// </summary>
    public class ControlContainerItem : BaseItem
    {
    }

    public class CheckBoxItem : HostItem
    {
        private readonly CheckBox _box = new CheckBox { AutoSize = true, BackColor = Color.Transparent };
        private bool _mirroring;

        public CheckBoxItem()
        {
            _box.CheckedChanged += (s, e) => { if (!_mirroring && Command != null) Command.Execute(this); };
            _box.Click += (s, e) => RaiseClick();
        }

        public bool Checked { get { return _box.Checked; } set { _box.Checked = value; } }
        public override string Text { get { return _box.Text; } set { _box.Text = value; Sync(); } }
        internal override Control HostedControl { get { return _box; } }

        internal override void MirrorChecked(bool value)
        {
            _mirroring = true;
            try { _box.Checked = value; } finally { _mirroring = false; }
        }
    }

    public class ComboBoxItem : HostItem
    {
        public ComboBoxItem()
        {
            ComboBoxEx = new ComboBoxEx { Width = 120, DropDownStyle = ComboBoxStyle.DropDown };
            ComboBoxEx.SelectedIndexChanged += (s, e) =>
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                if (Command != null) Command.Execute(this);
            };
        }

        public event EventHandler SelectedIndexChanged;
        public ComboBoxEx ComboBoxEx { get; private set; }
        public ComboBox.ObjectCollection Items { get { return ComboBoxEx.Items; } }
        public object SelectedItem { get { return ComboBoxEx.SelectedItem; } set { ComboBoxEx.SelectedItem = value; } }
        public int SelectedIndex { get { return ComboBoxEx.SelectedIndex; } set { ComboBoxEx.SelectedIndex = value; } }
        public string DisplayMember { get { return ComboBoxEx.DisplayMember; } set { ComboBoxEx.DisplayMember = value; } }
        public override string Text { get { return ComboBoxEx.Text; } set { ComboBoxEx.Text = value; } }
        internal override Control HostedControl { get { return ComboBoxEx; } }
    }

    public class SwitchButtonItem : BaseItem
    {
        private bool _value;
        public int SwitchWidth { get; set; } = 28;
        public int ButtonWidth { get; set; } = 62;
        public int ButtonHeight { get; set; } = 20;

        public bool Value
        {
            get { return _value; }
            set { _value = value; Sync(); }
        }

        internal override void MirrorChecked(bool value) { _value = value; Sync(); }

        internal override ToolStripItem CreateView()
        {
            var v = new SwitchView();
            v.Click += (s, e) => { Value = !Value; OnClick(); };
            return v;
        }

        private class SwitchView : ToolStripButton
        {
            public override Size GetPreferredSize(Size constrainingSize)
            {
                var s = Tag as SwitchButtonItem;
                var t = TextRenderer.MeasureText(Text ?? "", Font);
                return new Size(t.Width + (s == null ? 62 : s.ButtonWidth) + 8, Math.Max(t.Height, s == null ? 20 : s.ButtonHeight) + 4);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var s = (SwitchButtonItem)Tag;
                var g = e.Graphics;
                var t = TextRenderer.MeasureText(Text ?? "", Font);
                TextRenderer.DrawText(g, Text, Font, new Point(2, (Height - t.Height) / 2), ForeColor);
                var r = new Rectangle(t.Width + 4, (Height - s.ButtonHeight) / 2, s.ButtonWidth, s.ButtonHeight - 1);
                using (var b = new SolidBrush(s._value ? StyleManager.Accent : Color.Gainsboro)) g.FillRectangle(b, r);
                g.DrawRectangle(Pens.Gray, r);
                var knob = new Rectangle(s._value ? r.Right - s.SwitchWidth : r.Left, r.Top, s.SwitchWidth, r.Height);
                g.FillRectangle(Brushes.White, knob);
                g.DrawRectangle(Pens.DimGray, knob);
                var label = new Rectangle(s._value ? r.Left : knob.Right, r.Top, r.Width - s.SwitchWidth, r.Height);
                // The switch always shows these two fixed labels, whereas DotNetBar's
                // SwitchButtonItem takes them from its OnText and OffText properties.
                TextRenderer.DrawText(g, s._value ? "开" : "关", Font, label, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public class SliderItem : HostItem
    {
        private readonly Panel _panel = new Panel { Size = new Size(160, 28), BackColor = Color.Transparent };
        private readonly Label _label = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TrackBar _bar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None, AutoSize = false };

        public SliderItem()
        {
            _panel.Controls.Add(_bar);
            _panel.Controls.Add(_label);
            _bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ValueChanged;
        public int Value { get { return _bar.Value; } set { _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, value)); } }
        public int Minimum { get { return _bar.Minimum; } set { _bar.Minimum = value; } }
        public int Maximum { get { return _bar.Maximum; } set { _bar.Maximum = value; } }
        public override string Text { get { return _label.Text; } set { _label.Text = value; } }
        internal override Control HostedControl { get { return _panel; } }
    }

    public class ProgressBarItem : BaseItem
    {
        internal override ToolStripItem CreateView()
        {
            // Always a marquee with no Value, Minimum or Maximum in this stub; DotNetBar's
            // ProgressBarItem shows a set value unless it is switched to marquee.
            return new ToolStripProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 40 };
        }
    }

    public class ItemContainer : BaseItem
    {
        private ItemBox _box;
        private eOrientation _orientation;

        public eOrientation LayoutOrientation
        {
            get { return _orientation; }
            set { _orientation = value; if (_box != null) { _box.Vertical = value == eOrientation.Vertical; _box.PerformLayout(); } }
        }

        internal override Control GetCell()
        {
            return Cell ?? (Cell = _box = new ItemBox(SubItems, _orientation == eOrientation.Vertical, false));
        }

        internal override ToolStripItem CreateView() { return new ToolStripControlHost(GetCell()); }
        internal override void SubItemsChanged() { _box?.Rebuild(); }
    }

    public class GalleryContainer : ItemContainer
    {
        internal override Control GetCell()
        {
            var box = (ItemBox)base.GetCell();
            box.Wrap = true;
            return box;
        }
    }

    public class ColorPreviewEventArgs : EventArgs
    {
        public ColorPreviewEventArgs(Color color) { Color = color; }
        public Color Color { get; private set; }
    }

    public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

    public class ColorPickerDropDown : ButtonItem
    {
        private Color _color = Color.Empty;
        public event EventHandler SelectedColorChanged;
        public event ColorPreviewEventHandler ColorPreview;

        public Color SelectedColor
        {
            get { return _color; }
            set { _color = value; SelectedColorChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal override void FillDropDown(ToolStripDropDownItem dd)
        {
            dd.DropDown = ColorMenu.Create(c => ColorPreview?.Invoke(this, new ColorPreviewEventArgs(c)), c => { SelectedColor = c; OnClick(); });
        }
    }

    public class Office2007StartButton : ButtonItem
    {
        public SuperTabControl BackstageTab { get; set; }
        public bool BackstageTabEnabled { get; set; } = true;

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            v.BackColor = StyleManager.Accent;
            v.ForeColor = Color.White;
        }

        internal override void OnClick()
        {
            if (BackstageTab != null && BackstageTabEnabled) Expanded = !Expanded;
            base.OnClick();
        }

        internal override void DoExpand(bool open)
        {
            if (!open && BackstageTab != null) BackstageTab.Visible = false;
            if (BackstageTab == null || !BackstageTabEnabled) { base.DoExpand(open); return; }
            var ribbon = View?.Owner?.Parent as RibbonControl;
            var form = ribbon?.FindForm();
            if (!open || form == null) return;
            if (BackstageTab.Parent != form) form.Controls.Add(BackstageTab);
            var top = form.PointToClient(ribbon.PointToScreen(new Point(0, ribbon.HeaderHeight))).Y;
            BackstageTab.Dock = DockStyle.None;
            BackstageTab.Bounds = new Rectangle(0, top, form.ClientSize.Width, form.ClientSize.Height - top);
            BackstageTab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BackstageTab.Visible = true;
            BackstageTab.BringToFront();
        }
    }

    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel _panel;
        public RibbonPanel Panel { get { return _panel; } set { _panel = value; OnCheckedChanged(); } }
        internal override void OnCheckedChanged() { (Owning?.Host as RibbonControl)?.TabChecked(this); }

        internal override ToolStripItem CreateView()
        {
            var v = new ToolStripButton();
            v.Click += (s, e) => OnClick();
            return v;
        }

        internal override void OnClick()
        {
            (Owning?.Host as RibbonControl)?.SelectTab(this);
            base.OnClick();
        }
    }

    /// <summary>
    /// Empty in this stub, so ribbon tabs are never grouped, whereas DotNetBar's RibbonTabItemGroup
    /// draws a shared title over the tabs it groups.
    /// </summary>
    public class RibbonTabItemGroup : System.ComponentModel.Component
    {
    }

    public class SuperTabItem : BaseItem
    {
        private bool _selected;
        private Control _attached;
        public Control AttachedControl { get { return _attached; } set { _attached = value; (Owning?.Host as SuperTabControl)?.Reshow(); } }
        internal bool Selected { get { return _selected; } set { _selected = value; Sync(); } }

        internal override ToolStripItem CreateView()
        {
            var v = new ToolStripButton { TextAlign = ContentAlignment.MiddleLeft };
            v.Click += (s, e) => OnClick();
            return v;
        }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            ((ToolStripButton)v).Checked = _selected;
        }

        internal override void OnClick()
        {
            (Owning?.Host as SuperTabControl)?.Select(this);
            base.OnClick();
        }
    }

    public class TabItem : SuperTabItem
    {
    }
}
