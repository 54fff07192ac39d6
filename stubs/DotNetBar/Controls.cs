// Replacement of DotNetBar built on WinForms: the stand-alone controls (ButtonX, TextBoxX, ...) and PanelEx.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// CornerType and Class are only stored, and no drawing here reads them, whereas DotNetBar's
    /// ElementStyle shapes and paints the border and background of the control that uses it.
    /// </summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public string Class { get; set; }
    }

    public class ButtonX : Button
    {
        private eButtonColor _colorTable;

        public ButtonX()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.Gray;
            ColorTable = eButtonColor.OrangeWithBackground;
        }

        public eDotNetBarStyle Style { get; set; }

        // Painted here so that the text of small buttons is not clipped away by the button's padding.
        private bool _hot;
        protected override void OnMouseEnter(EventArgs e) { _hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _hot = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var b = new SolidBrush(_hot && Enabled ? FlatAppearance.MouseOverBackColor : BackColor)) g.FillRectangle(b, ClientRectangle);
            g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            if (Image != null) g.DrawImage(Image, 2, (Height - Image.Height) / 2);
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.WordBreak);
        }

        public eButtonColor ColorTable
        {
            get { return _colorTable; }
            set
            {
                _colorTable = value;
                // Only BlueWithBackground gets blue colours; every other eButtonColor gets the
                // same orange pair, while DotNetBar gives each colour table its own look.
                BackColor = value == eButtonColor.BlueWithBackground ? Color.FromArgb(205, 225, 248) : Color.FromArgb(255, 226, 170);
                FlatAppearance.MouseOverBackColor = value == eButtonColor.BlueWithBackground ? Color.FromArgb(170, 205, 245) : Color.FromArgb(255, 200, 120);
            }
        }
    }

    public class LabelX : Label
    {
        public LabelX() { BackColor = Color.Transparent; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>
    /// PanelEx adds nothing to Panel in this stub, unlike DotNetBar's PanelEx, which paints its own
    /// styled background and border.
    /// </summary>
    public class PanelEx : Panel
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// PreventEnterBeep and DisabledBackColor are stored but have no effect in this stub,
        /// unlike DotNetBar's TextBoxX, which uses them.
        /// </summary>
        public bool PreventEnterBeep { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        private object _checkValue;
        public CheckBoxX() { BackColor = Color.Transparent; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public object CheckValue
        {
            get { return _checkValue; }
            set { _checkValue = value; Checked = value is bool ? (bool)value : "Y".Equals(value) || "1".Equals(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            // As a radio button a click only checks; the siblings of that style are unchecked.
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton)
            {
                if (!Checked) Checked = true;
                OnClickBase(e);
                return;
            }
            base.OnClick(e);
        }

        private void OnClickBase(EventArgs e)
        {
            AutoCheck = false;
            try { base.OnClick(e); } finally { AutoCheck = true; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    var x = c as CheckBoxX;
                    if (x != null && x != this && x.CheckBoxStyle == eCheckBoxStyle.RadioButton) x.Checked = false;
                }
            base.OnCheckedChanged(e);
        }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool AutoReleaseFocus { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Owner-drawn as the designer asks, but painted as a plain list.
            e.DrawBackground();
            if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class Line : Control
    {
        public Line() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public bool VerticalLine { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var p = new Pen(ForeColor))
                if (VerticalLine) e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
        }
    }
}
