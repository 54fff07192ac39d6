// Replacement of DotNetBar built on WinForms: StyleManager (the colours every replacement paints with) and the enums.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public enum eStyle
    {
        Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver, Office2010Blue,
        Office2010Black, Windows7Blue, VisualStudio2010Blue, VisualStudio2012Light, Office2016, Metro
    }

    public enum eDotNetBarStyle { Office2007, Office2010, StyleManagerControlled }
    public enum eTabStripStyle { Office2007Document, Metro }
    public enum eImagePosition { Left, Top }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eButtonColor { Orange, OrangeWithBackground, BlueWithBackground }
    public enum eCornerType { Square, Rectangular }
    public enum eBorderSide { None, Top }
    public enum eBorderType { None, SingleLine }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eOrientation { Horizontal, Vertical }
    public enum eToastPosition { TopCenter = 1, MiddleCenter = 4 }
    public enum eToastGlowColor { Red, Blue, Orange }

    public class StyleManager : Component
    {
        // Frame, panel, highlight and border colour of each eStyle, in its order.
        private static readonly int[] Palette =
        {
            0xBFDBFF, 0xE3EFFF, 0xFFBD69, 0x8DB2E3,
            0xD0D4DD, 0xF0F1F2, 0xFFBD69, 0xA5ACB5,
            0x535353, 0xE6E6E6, 0xFFBD69, 0x3D3D3D,
            0xC8DCEB, 0xEEF5FA, 0x7CC0F0, 0x8AAFC8,
            0xE9EDF1, 0xF8F9FA, 0xFFE178, 0xB6BABF,
            0xCFDDEE, 0xE9F0F8, 0xFFE178, 0x90A8C8,
            0x5A5A5A, 0xDCDCDC, 0xFFE178, 0x404040,
            0xDAE5F3, 0xF5F9FE, 0x7DA2CE, 0xA0B4CF,
            0x2E3F5D, 0xCFD6E5, 0xFFE8A6, 0x1E2A40,
        };

        private static eStyle _style = eStyle.Office2007Blue;
        private static Color _tint = Color.Empty;
        private static MetroColorGeneratorParameters _metro = MetroColorGeneratorParameters.Default;
        internal static Color Back, Light, Accent, Border, Fore = Color.Black;
        internal static readonly ToolStripRenderer Renderer;

        static StyleManager()
        {
            Compute();
            Renderer = new ToolStripProfessionalRenderer(new Table()) { RoundedEdges = false };
        }

        public static eStyle Style { get { return _style; } set { _style = value; Apply(); } }
        public static Color ColorTint { get { return _tint; } set { _tint = value; Apply(); } }

        public static MetroColorGeneratorParameters MetroColorGeneratorParameters
        {
            get { return _metro; }
            set { _metro = value; Apply(); }
        }

        public static void ChangeStyle(eStyle style, Color colorTint)
        {
            _style = style;
            _tint = colorTint;
            Apply();
        }

        public static bool IsMetro(eStyle style)
        {
            return style == eStyle.Metro || style == eStyle.VisualStudio2012Light || style == eStyle.Office2016;
        }

        private static Color C(int i) { return Color.FromArgb(255, Color.FromArgb(Palette[i])); }

        private static Color Mix(Color a, Color b, float t)
        {
            return Color.FromArgb((int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));
        }

        private static void Compute()
        {
            if (IsMetro(_style))
            {
                Light = _metro.CanvasColor;
                Accent = _metro.BaseColor;
                Back = Mix(_metro.CanvasColor, _metro.BaseColor, 0.12f);
                Border = Mix(_metro.CanvasColor, _metro.BaseColor, 0.5f);
            }
            else
            {
                int i = 4 * (int)_style;
                Back = C(i); Light = C(i + 1); Accent = C(i + 2); Border = C(i + 3);
                if (!_tint.IsEmpty)
                {
                    Back = Mix(Back, _tint, 0.45f); Light = Mix(Light, _tint, 0.2f);
                    Accent = Mix(Accent, _tint, 0.6f); Border = Mix(Border, _tint, 0.5f);
                }
            }
            Fore = Back.GetBrightness() < 0.4f ? Color.White : Color.Black;
        }

        private static void Apply()
        {
            Compute();
            foreach (Form f in Application.OpenForms) Repaint(f);
        }

        private static void Repaint(Control c)
        {
            if (c is RibbonControl) ((RibbonControl)c).HeadFore = Fore;
            c.Invalidate();
            foreach (Control x in c.Controls) Repaint(x);
        }

        private class Table : ProfessionalColorTable
        {
            public override Color ToolStripGradientBegin { get { return Light; } }
            public override Color ToolStripGradientMiddle { get { return Light; } }
            public override Color ToolStripGradientEnd { get { return Light; } }
            public override Color ToolStripBorder { get { return Light; } }
            public override Color ButtonSelectedHighlight { get { return Mix(Light, Accent, 0.5f); } }
            public override Color ButtonSelectedGradientBegin { get { return Mix(Light, Accent, 0.4f); } }
            public override Color ButtonSelectedGradientMiddle { get { return Mix(Light, Accent, 0.5f); } }
            public override Color ButtonSelectedGradientEnd { get { return Mix(Light, Accent, 0.6f); } }
            public override Color ButtonSelectedBorder { get { return Accent; } }
            public override Color ButtonPressedGradientBegin { get { return Accent; } }
            public override Color ButtonPressedGradientMiddle { get { return Accent; } }
            public override Color ButtonPressedGradientEnd { get { return Accent; } }
            public override Color ButtonCheckedGradientBegin { get { return Mix(Light, Accent, 0.7f); } }
            public override Color ButtonCheckedGradientMiddle { get { return Mix(Light, Accent, 0.7f); } }
            public override Color ButtonCheckedGradientEnd { get { return Mix(Light, Accent, 0.7f); } }
            public override Color ButtonCheckedHighlight { get { return Mix(Light, Accent, 0.7f); } }
            public override Color MenuItemSelected { get { return Mix(Light, Accent, 0.5f); } }
            public override Color MenuItemSelectedGradientBegin { get { return Mix(Light, Accent, 0.5f); } }
            public override Color MenuItemSelectedGradientEnd { get { return Mix(Light, Accent, 0.5f); } }
            public override Color MenuItemBorder { get { return Accent; } }
            public override Color MenuBorder { get { return Border; } }
            public override Color ToolStripDropDownBackground { get { return Color.White; } }
            public override Color ImageMarginGradientBegin { get { return Light; } }
            public override Color ImageMarginGradientMiddle { get { return Light; } }
            public override Color ImageMarginGradientEnd { get { return Light; } }
            public override Color CheckBackground { get { return Mix(Light, Accent, 0.7f); } }
            public override Color CheckSelectedBackground { get { return Accent; } }
            public override Color CheckPressedBackground { get { return Accent; } }
        }
    }

    /// <summary>
    /// This stub has no members, so nothing is ever shown, unlike DotNetBar's SuperTooltip, which
    /// displays rich tooltips for the controls it is assigned to.
    /// </summary>
    public class SuperTooltip : Component
    {
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public static readonly MetroColorGeneratorParameters Default = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154));
        public static readonly MetroColorGeneratorParameters DarkBlue = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(0, 51, 102));

        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; private set; }
        public Color BaseColor { get; private set; }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem : Component
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
