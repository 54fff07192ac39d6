/*
 * Shows a balloon of controls for the point, line and polygon drawing styles, fills them on Load
 * from ConstVar.UserConfig, and turns them into the shared pens, brushes and point size held in
 * ConstVar. InitGraphicStyle loads the lists and stored values while _initializing holds back the
 * control change events, then runs SetPointStyle, SetLineStyle and SetPolyStyle once. After that,
 * each color, width, alpha or dash change on a control calls the matching Set*Style. That method
 * reads its column back, writes the values into UserConfig, rebuilds that shape's drawing objects,
 * and saves the config when a control held a value. Exceptions in these steps are logged rather
 * than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AZMap;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// A Balloon with three columns of controls, one per shape style; the wiring in
    /// InitializeComponent sends each control's change event to the handler for its column.
    /// </summary>
    public class GraphicStyleSettingBalloon : Balloon
    {
        /// <summary>
        /// Only builds the controls; the stored settings are loaded later, in the Load handler.
        /// </summary>
        public GraphicStyleSettingBalloon()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
       
        private LabelX labelX1;
        private ColorPickerButton _graphicPointColorPickerDropDown;
        private ComboBoxEx _graphicPointWidthComboBoxItem;
        private ComboBoxEx _graphicPointAComboBoxItem;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private ComboBoxEx _graphicLineWidthComboBoxItem;
        private ComboBoxEx _graphicLineStyleComboBoxItem;
        private ColorPickerButton _graphicLineColorPickerDropDown;
        private LabelX labelX8;
        private LabelX labelX9;
        private LabelX labelX10;
        private LabelX labelX11;
        private ComboBoxEx _graphicPolyWidthComboBoxItem;
        private ComboBoxEx _graphicPolyStyleComboBoxItem;
        private ColorPickerButton _graphicPolyColorPickerDropDown;
        private LabelX labelX12;
        private LabelX labelX13;
        private ComboBoxEx _graphicLineAComboBoxItem;
        private ComboBoxEx _graphicPolyAComboBoxItem;
        private LabelX labelX14;
        private DevComponents.DotNetBar.Controls.Line line1;
        /// <summary>
        /// Maps each of the five dash names added to the two style combos to its DashStyle. The
        /// keys must stay the same strings as those items, because SetLineStyle and SetPolyStyle
        /// look up the combo text here. The map is built in InitGraphicStyle, so it is null until
        /// Load runs.
        /// </summary>
        private Dictionary<String, DashStyle> _lineStyles;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Lays out the point controls on the left, the line controls in the middle and the polygon
        /// controls on the right, and hooks each control's change event to the handler for its
        /// column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphicStyleSettingBalloon));
            this.labelX1 = new LabelX();
            this._graphicPointColorPickerDropDown = new ColorPickerButton();
            this._graphicPointWidthComboBoxItem = new ComboBoxEx();
            this._graphicPointAComboBoxItem = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this._graphicLineWidthComboBoxItem = new ComboBoxEx();
            this._graphicLineStyleComboBoxItem = new ComboBoxEx();
            this._graphicLineColorPickerDropDown = new ColorPickerButton();
            this.labelX8 = new LabelX();
            this.labelX9 = new LabelX();
            this.labelX10 = new LabelX();
            this.labelX11 = new LabelX();
            this._graphicPolyWidthComboBoxItem = new ComboBoxEx();
            this._graphicPolyStyleComboBoxItem = new ComboBoxEx();
            this._graphicPolyColorPickerDropDown = new ColorPickerButton();
            this.labelX12 = new LabelX();
            this.labelX13 = new LabelX();
            this._graphicLineAComboBoxItem = new ComboBoxEx();
            this._graphicPolyAComboBoxItem = new ComboBoxEx();
            this.labelX14 = new LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(12, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(68, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "点样式设置";
            // 
            // _graphicPointColorPickerDropDown
            // 
            this._graphicPointColorPickerDropDown.AccessibleRole = AccessibleRole.PushButton;
            this._graphicPointColorPickerDropDown.ColorTable = eButtonColor.OrangeWithBackground;
            this._graphicPointColorPickerDropDown.Image = (Image)resources.GetObject("_graphicPointColorPickerDropDown.Image");
            this._graphicPointColorPickerDropDown.Location = new Point(55, 55);
            this._graphicPointColorPickerDropDown.Name = "_graphicPointColorPickerDropDown";
            this._graphicPointColorPickerDropDown.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this._graphicPointColorPickerDropDown.Size = new Size(48, 30);
            this._graphicPointColorPickerDropDown.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPointColorPickerDropDown.Symbol = "\uF14B";
            this._graphicPointColorPickerDropDown.SymbolColor = Color.Turquoise;
            this._graphicPointColorPickerDropDown.TabIndex = 1;
            this._graphicPointColorPickerDropDown.SelectedColorChanged += new EventHandler(this._graphicPointStyleChanged);
            // 
            // _graphicPointWidthComboBoxItem
            // 
            this._graphicPointWidthComboBoxItem.DisplayMember = "Text";
            this._graphicPointWidthComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicPointWidthComboBoxItem.ForeColor = Color.Black;
            this._graphicPointWidthComboBoxItem.FormattingEnabled = true;
            this._graphicPointWidthComboBoxItem.ItemHeight = 15;
            this._graphicPointWidthComboBoxItem.Location = new Point(55, 91);
            this._graphicPointWidthComboBoxItem.Name = "_graphicPointWidthComboBoxItem";
            this._graphicPointWidthComboBoxItem.Size = new Size(87, 21);
            this._graphicPointWidthComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPointWidthComboBoxItem.TabIndex = 2;
            this._graphicPointWidthComboBoxItem.Text = "10";
            this._graphicPointWidthComboBoxItem.TextChanged += new EventHandler(this._graphicPointStyleChanged);
            // 
            // _graphicPointAComboBoxItem
            // 
            this._graphicPointAComboBoxItem.DisplayMember = "Text";
            this._graphicPointAComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicPointAComboBoxItem.ForeColor = Color.Black;
            this._graphicPointAComboBoxItem.FormattingEnabled = true;
            this._graphicPointAComboBoxItem.ItemHeight = 15;
            this._graphicPointAComboBoxItem.Location = new Point(55, 118);
            this._graphicPointAComboBoxItem.Name = "_graphicPointAComboBoxItem";
            this._graphicPointAComboBoxItem.Size = new Size(87, 21);
            this._graphicPointAComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPointAComboBoxItem.TabIndex = 3;
            this._graphicPointAComboBoxItem.Text = "255";
            this._graphicPointAComboBoxItem.TextChanged += new EventHandler(this._graphicPointStyleChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(12, 61);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(31, 18);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "颜色";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(12, 92);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(31, 18);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "大小";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(12, 119);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(44, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "透明度";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(159, 119);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(31, 18);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = "宽度";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(159, 92);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(31, 18);
            this.labelX6.TabIndex = 12;
            this.labelX6.Text = "样式";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(159, 61);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(31, 18);
            this.labelX7.TabIndex = 11;
            this.labelX7.Text = "颜色";
            // 
            // _graphicLineWidthComboBoxItem
            // 
            this._graphicLineWidthComboBoxItem.DisplayMember = "Text";
            this._graphicLineWidthComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicLineWidthComboBoxItem.ForeColor = Color.Black;
            this._graphicLineWidthComboBoxItem.FormattingEnabled = true;
            this._graphicLineWidthComboBoxItem.ItemHeight = 15;
            this._graphicLineWidthComboBoxItem.Location = new Point(202, 118);
            this._graphicLineWidthComboBoxItem.Name = "_graphicLineWidthComboBoxItem";
            this._graphicLineWidthComboBoxItem.Size = new Size(87, 21);
            this._graphicLineWidthComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicLineWidthComboBoxItem.TabIndex = 10;
            this._graphicLineWidthComboBoxItem.Text = "2";
            this._graphicLineWidthComboBoxItem.TextChanged += new EventHandler(this._graphicLineStyleChanged);
            // 
            // _graphicLineStyleComboBoxItem
            // 
            this._graphicLineStyleComboBoxItem.DisplayMember = "Text";
            this._graphicLineStyleComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicLineStyleComboBoxItem.ForeColor = Color.Black;
            this._graphicLineStyleComboBoxItem.FormattingEnabled = true;
            this._graphicLineStyleComboBoxItem.ItemHeight = 15;
            this._graphicLineStyleComboBoxItem.Location = new Point(202, 91);
            this._graphicLineStyleComboBoxItem.Name = "_graphicLineStyleComboBoxItem";
            this._graphicLineStyleComboBoxItem.Size = new Size(87, 21);
            this._graphicLineStyleComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicLineStyleComboBoxItem.TabIndex = 9;
            this._graphicLineStyleComboBoxItem.Text = "实线";
            this._graphicLineStyleComboBoxItem.TextChanged += new EventHandler(this._graphicLineStyleChanged);
            // 
            // _graphicLineColorPickerDropDown
            // 
            this._graphicLineColorPickerDropDown.AccessibleRole = AccessibleRole.PushButton;
            this._graphicLineColorPickerDropDown.ColorTable = eButtonColor.OrangeWithBackground;
            this._graphicLineColorPickerDropDown.Image = (Image)resources.GetObject("_graphicLineColorPickerDropDown.Image");
            this._graphicLineColorPickerDropDown.Location = new Point(202, 55);
            this._graphicLineColorPickerDropDown.Name = "_graphicLineColorPickerDropDown";
            this._graphicLineColorPickerDropDown.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this._graphicLineColorPickerDropDown.Size = new Size(48, 30);
            this._graphicLineColorPickerDropDown.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicLineColorPickerDropDown.Symbol = "\uF14B";
            this._graphicLineColorPickerDropDown.SymbolColor = Color.Turquoise;
            this._graphicLineColorPickerDropDown.TabIndex = 8;
            this._graphicLineColorPickerDropDown.SelectedColorChanged += new EventHandler(this._graphicLineStyleChanged);
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(159, 27);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(68, 18);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "线样式设置";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(313, 119);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(56, 18);
            this.labelX9.TabIndex = 20;
            this.labelX9.Text = "边线宽度";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(313, 92);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(56, 18);
            this.labelX10.TabIndex = 19;
            this.labelX10.Text = "边线样式";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(313, 61);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(31, 18);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "颜色";
            // 
            // _graphicPolyWidthComboBoxItem
            // 
            this._graphicPolyWidthComboBoxItem.DisplayMember = "Text";
            this._graphicPolyWidthComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicPolyWidthComboBoxItem.ForeColor = Color.Black;
            this._graphicPolyWidthComboBoxItem.FormattingEnabled = true;
            this._graphicPolyWidthComboBoxItem.ItemHeight = 15;
            this._graphicPolyWidthComboBoxItem.Location = new Point(373, 118);
            this._graphicPolyWidthComboBoxItem.Name = "_graphicPolyWidthComboBoxItem";
            this._graphicPolyWidthComboBoxItem.Size = new Size(87, 21);
            this._graphicPolyWidthComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPolyWidthComboBoxItem.TabIndex = 17;
            this._graphicPolyWidthComboBoxItem.Text = "2";
            this._graphicPolyWidthComboBoxItem.TextChanged += new EventHandler(this._graphicPolyStyleChanged);
            // 
            // _graphicPolyStyleComboBoxItem
            // 
            this._graphicPolyStyleComboBoxItem.DisplayMember = "Text";
            this._graphicPolyStyleComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicPolyStyleComboBoxItem.ForeColor = Color.Black;
            this._graphicPolyStyleComboBoxItem.FormattingEnabled = true;
            this._graphicPolyStyleComboBoxItem.ItemHeight = 15;
            this._graphicPolyStyleComboBoxItem.Location = new Point(373, 91);
            this._graphicPolyStyleComboBoxItem.Name = "_graphicPolyStyleComboBoxItem";
            this._graphicPolyStyleComboBoxItem.Size = new Size(87, 21);
            this._graphicPolyStyleComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPolyStyleComboBoxItem.TabIndex = 16;
            this._graphicPolyStyleComboBoxItem.Text = "实线";
            this._graphicPolyStyleComboBoxItem.TextChanged += new EventHandler(this._graphicPolyStyleChanged);
            // 
            // _graphicPolyColorPickerDropDown
            // 
            this._graphicPolyColorPickerDropDown.AccessibleRole = AccessibleRole.PushButton;
            this._graphicPolyColorPickerDropDown.ColorTable = eButtonColor.OrangeWithBackground;
            this._graphicPolyColorPickerDropDown.Image = (Image)resources.GetObject("_graphicPolyColorPickerDropDown.Image");
            this._graphicPolyColorPickerDropDown.Location = new Point(373, 55);
            this._graphicPolyColorPickerDropDown.Name = "_graphicPolyColorPickerDropDown";
            this._graphicPolyColorPickerDropDown.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this._graphicPolyColorPickerDropDown.Size = new Size(48, 30);
            this._graphicPolyColorPickerDropDown.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPolyColorPickerDropDown.Symbol = "\uF14B";
            this._graphicPolyColorPickerDropDown.SymbolColor = Color.Turquoise;
            this._graphicPolyColorPickerDropDown.TabIndex = 15;
            this._graphicPolyColorPickerDropDown.SelectedColorChanged += new EventHandler(this._graphicPolyStyleChanged);
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(313, 27);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(68, 18);
            this.labelX12.TabIndex = 14;
            this.labelX12.Text = "面样式设置";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(159, 147);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(44, 18);
            this.labelX13.TabIndex = 22;
            this.labelX13.Text = "透明度";
            // 
            // _graphicLineAComboBoxItem
            // 
            this._graphicLineAComboBoxItem.DisplayMember = "Text";
            this._graphicLineAComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicLineAComboBoxItem.ForeColor = Color.Black;
            this._graphicLineAComboBoxItem.FormattingEnabled = true;
            this._graphicLineAComboBoxItem.ItemHeight = 15;
            this._graphicLineAComboBoxItem.Location = new Point(202, 146);
            this._graphicLineAComboBoxItem.Name = "_graphicLineAComboBoxItem";
            this._graphicLineAComboBoxItem.Size = new Size(87, 21);
            this._graphicLineAComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicLineAComboBoxItem.TabIndex = 21;
            this._graphicLineAComboBoxItem.Text = "255";
            this._graphicLineAComboBoxItem.TextChanged += new EventHandler(this._graphicLineStyleChanged);
            // 
            // _graphicPolyAComboBoxItem
            // 
            this._graphicPolyAComboBoxItem.DisplayMember = "Text";
            this._graphicPolyAComboBoxItem.DrawMode = DrawMode.OwnerDrawFixed;
            this._graphicPolyAComboBoxItem.ForeColor = Color.Black;
            this._graphicPolyAComboBoxItem.FormattingEnabled = true;
            this._graphicPolyAComboBoxItem.ItemHeight = 15;
            this._graphicPolyAComboBoxItem.Location = new Point(373, 145);
            this._graphicPolyAComboBoxItem.Name = "_graphicPolyAComboBoxItem";
            this._graphicPolyAComboBoxItem.Size = new Size(87, 21);
            this._graphicPolyAComboBoxItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this._graphicPolyAComboBoxItem.TabIndex = 23;
            this._graphicPolyAComboBoxItem.Text = "50";
            this._graphicPolyAComboBoxItem.TextChanged += new EventHandler(this._graphicPolyStyleChanged);
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(313, 146);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(44, 18);
            this.labelX14.TabIndex = 24;
            this.labelX14.Text = "透明度";
            // 
            // line1
            // 
            this.line1.ForeColor = Color.DarkGray;
            this.line1.Location = new Point(12, 37);
            this.line1.Name = "line1";
            this.line1.Size = new Size(448, 23);
            this.line1.TabIndex = 26;
            this.line1.Text = "line1";
            // 
            // GraphicStyleSettingBalloon
            // 
            this.BackColor = Color.WhiteSmoke;
            this.BorderColor = Color.LightGray;
            this.ClientSize = new Size(478, 174);
            this.Controls.Add(this._graphicPolyAComboBoxItem);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this._graphicPolyWidthComboBoxItem);
            this.Controls.Add(this._graphicPolyStyleComboBoxItem);
            this.Controls.Add(this._graphicPolyColorPickerDropDown);
            this.Controls.Add(this._graphicLineWidthComboBoxItem);
            this.Controls.Add(this._graphicLineStyleComboBoxItem);
            this.Controls.Add(this._graphicLineColorPickerDropDown);
            this.Controls.Add(this._graphicPointAComboBoxItem);
            this.Controls.Add(this._graphicPointWidthComboBoxItem);
            this.Controls.Add(this._graphicPointColorPickerDropDown);
            this.Controls.Add(this._graphicLineAComboBoxItem);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.line1);
            this.ForeColor = Color.Black;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = new Point(0, 0);
            this.Name = "GraphicStyleSettingBalloon";
            this.Activated += new EventHandler(this.GraphicStyleSettingBalloon_Activated);
            this.Deactivate += new EventHandler(this.GraphicStyleSettingBalloon_Deactivate);
            this.Load += new EventHandler(this.GraphicStyleSettingBalloon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Stored settings are loaded here rather than in the constructor, once the controls and
        /// their event wiring exist.
        /// </summary>
        private void GraphicStyleSettingBalloon_Load(object sender, EventArgs e)
        {
            InitGraphicStyle();
        }

        private void GraphicStyleSettingBalloon_Activated(object sender,EventArgs e)
        {
            this.Opacity = 1.0;
        }

        private void GraphicStyleSettingBalloon_Deactivate(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Fills the combos, selects the stored values, and replaces stored numbers that have no
        /// matching item with defaults in UserConfig. It then applies all three styles after the
        /// events are released. _initializing is cleared after the catch, so a failure part way
        /// through is logged, the handlers still work, and the three Set*Style calls still run on
        /// whatever was filled.
        /// </summary>
        private void InitGraphicStyle()
        {
            try
            {
                // The change events that the settings below raise are held back until the end, so
                // that no Set*Style run saves a half-filled form over the stored values.
                this._initializing = true;
                // Rebuilt on every Load; its keys are the same dash names added to both style
                // combos further down.
                _lineStyles = new Dictionary<string, DashStyle>();
                _lineStyles.Add("实线",DashStyle.Solid);
                _lineStyles.Add("线段", DashStyle.Dash);
                _lineStyles.Add("点", DashStyle.Dot);
                _lineStyles.Add("线段点", DashStyle.DashDot);
                _lineStyles.Add("线段点点", DashStyle.DashDotDot);
                // Stored colors are read with FromHtml, the reverse of the ToHtml the Set*Style
                // methods use to store them.
                if (!String.IsNullOrEmpty(ConstVar.UserConfig.PointColor))
                {
                    _graphicPointColorPickerDropDown.SelectedColor = ColorTranslator.FromHtml(ConstVar.UserConfig.PointColor);
                }
                if (!String.IsNullOrEmpty(ConstVar.UserConfig.LineColor))
                {
                    _graphicLineColorPickerDropDown.SelectedColor = ColorTranslator.FromHtml(ConstVar.UserConfig.LineColor);
                }
                if (!String.IsNullOrEmpty(ConstVar.UserConfig.PolyColor))
                {
                    _graphicPolyColorPickerDropDown.SelectedColor = ColorTranslator.FromHtml(ConstVar.UserConfig.PolyColor);
                }
                // Point sizes 10 to 100 sit at indexes 0 to 90, so a stored size maps to index
                // size - 10; for example, 25 selects index 15. The selection code expects a stored
                // size from 10 to 100.
                for (int i = 10; i <= 100; i++)
                {
                    _graphicPointWidthComboBoxItem.Items.Add(i);
                   
                   
                }
                // Widths 1 to 10 sit at indexes 0 to 9, hence the - 1 in the selections below; a
                // stored 3 selects index 2.
                for (int i = 1; i <= 10; i++)
                {
                    _graphicLineWidthComboBoxItem.Items.Add(i);
                    _graphicPolyWidthComboBoxItem.Items.Add(i);
                    
                }
                // A stored size below 10 has no item, so nothing is selected and only the config
                // value is replaced.
                if (ConstVar.UserConfig.PointWidth > 9)
                {
                    _graphicPointWidthComboBoxItem.SelectedIndex = ConstVar.UserConfig.PointWidth - 10;
                }
                else
                {
                    // SetPointStyle at the end of this method writes PointWidth again from the
                    // combo text.
                    ConstVar.UserConfig.PointWidth = 2;
                }
                if (ConstVar.UserConfig.LineWidth > 0)
                {
                    _graphicLineWidthComboBoxItem.SelectedIndex = ConstVar.UserConfig.LineWidth - 1;
                }
                else
                {
                    ConstVar.UserConfig.LineWidth = 2;
                }
                if (ConstVar.UserConfig.PolyWidth > 0)
                {
                    _graphicPolyWidthComboBoxItem.SelectedIndex = ConstVar.UserConfig.PolyWidth - 1;
                }
                else
                {
                    ConstVar.UserConfig.PolyWidth = 2;
                }
                // Alpha items go in descending order, 255 at index 0 down to 0 at index 255, so
                // index = 255 - alpha; a stored 200 selects index 55.
                for (int i = 255; i >= 0; i--)
                {
                    _graphicPointAComboBoxItem.Items.Add(i);
                    _graphicLineAComboBoxItem.Items.Add(i);
                    _graphicPolyAComboBoxItem.Items.Add(i);
                   
                }
                // A stored alpha of 0 counts as unset, so a fully transparent point is never
                // restored from the config.
                if (ConstVar.UserConfig.PointA > 0)
                {
                    _graphicPointAComboBoxItem.SelectedIndex = 255 - ConstVar.UserConfig.PointA;
                }
                else
                {
                    ConstVar.UserConfig.PointA = 255;
                }
                if (ConstVar.UserConfig.LineA > 0)
                {
                    _graphicLineAComboBoxItem.SelectedIndex = 255 - ConstVar.UserConfig.LineA;
                }
                else
                {
                    ConstVar.UserConfig.LineA = 255;
                }
                if (ConstVar.UserConfig.PolyA > 0)
                {
                    _graphicPolyAComboBoxItem.SelectedIndex = 255 - ConstVar.UserConfig.PolyA;
                }
                else
                {
                    // The polygon fallback of 50 matches the designer text and the default in
                    // SetPolyStyle.
                    ConstVar.UserConfig.PolyA = 50;
                }
                _graphicLineStyleComboBoxItem.Items.Add("实线");
                _graphicLineStyleComboBoxItem.Items.Add("线段");
                _graphicLineStyleComboBoxItem.Items.Add("点");
                _graphicLineStyleComboBoxItem.Items.Add("线段点");
                _graphicLineStyleComboBoxItem.Items.Add("线段点点");
                // Style combos are matched by text, not index. A stored name outside the five
                // still shows, but SetLineStyle falls back to the solid line and overwrites
                // LineStyle.
                if (!String.IsNullOrEmpty(ConstVar.UserConfig.LineStyle))
                {
                    _graphicLineStyleComboBoxItem.Text = ConstVar.UserConfig.LineStyle;
                }
                _graphicPolyStyleComboBoxItem.Items.Add("实线");
                _graphicPolyStyleComboBoxItem.Items.Add("线段");
                _graphicPolyStyleComboBoxItem.Items.Add("点");
                _graphicPolyStyleComboBoxItem.Items.Add("线段点");
                _graphicPolyStyleComboBoxItem.Items.Add("线段点点");
                if (!String.IsNullOrEmpty(ConstVar.UserConfig.PolyStyle)) {
                    _graphicPolyStyleComboBoxItem.Text = ConstVar.UserConfig.PolyStyle;
                }
            }
            catch (Exception ex) {
                LogUtil.Error(ex,null);
            }
            this._initializing = false;
            this.SetPointStyle();
            this.SetLineStyle();
            this.SetPolyStyle();
        }

        /// <summary>
        /// True only while InitGraphicStyle fills the controls; the three change handlers check it
        /// so the programmatic selections do not each rebuild and save a style.
        /// </summary>
        private bool _initializing;

        /// <summary>
        /// Each UserConfig field is first reset to its default and then overwritten from the
        /// control, so the config ends up matching the controls. isChange turns true as soon as any
        /// control holds a value, and only that triggers the save.
        /// </summary>
        private void SetPointStyle()
        {
            try
            {
                bool isChange = false;
                // 点的颜色
                Color color = ConstVar.DefaultFeatureColor;
                if (_graphicPointColorPickerDropDown.SelectedColor != null)
                {
                    // ColorTranslator.ToHtml returns an empty string for Color.Empty, so a picker
                    // with no color chosen keeps DefaultFeatureColor and leaves PointColor as
                    // stored.
                    if (ColorTranslator.ToHtml(_graphicPointColorPickerDropDown.SelectedColor) != "")
                    {
                        color = _graphicPointColorPickerDropDown.SelectedColor;
                        ConstVar.UserConfig.PointColor = ColorTranslator.ToHtml(color);
                        isChange = true;
                    }
                }
                // The picker's symbol shows the color actually applied, including the default.
                _graphicPointColorPickerDropDown.SymbolColor = color;
                // 点的宽度
                int pointWidth = 10;
                ConstVar.UserConfig.PointWidth = 10;
                if (!String.IsNullOrEmpty(_graphicPointWidthComboBoxItem.Text))
                {
                    // Text that is not a number keeps the default size.
                    if (Int32.TryParse(_graphicPointWidthComboBoxItem.Text, out int parsed)) pointWidth = parsed;
                    ConstVar.UserConfig.PointWidth = pointWidth;
                    isChange = true;
                }
                //点的透明度
                int pointA = 255;
                ConstVar.UserConfig.PointA = pointA;
                if (!String.IsNullOrEmpty(_graphicPointAComboBoxItem.Text))
                {
                    if (Int32.TryParse(_graphicPointAComboBoxItem.Text, out int parsed)) pointA = parsed;
                    ConstVar.UserConfig.PointA = pointA;
                    isChange = true;
                }


                // Color.FromArgb throws for an alpha outside 0 to 255, such as a typed 300. The
                // catch then logs it, and no pen, brush or save happens, though the UserConfig
                // fields set above keep their new values. The outline is always 2 wide and solid;
                // the chosen size only reaches FeaturePointSize.
                ConstVar.FeaturePointStroke = new System.Drawing.Pen(Color.FromArgb(pointA,color)) { Width = 2f, DashStyle = DashStyle.Solid };//绘制HitPoint标识到Map
                ConstVar.FeaturePointFill = new SolidBrush(Color.FromArgb(pointA, color));
                ConstVar.FeaturePointSize = pointWidth;

                if (isChange)
                {
                    ConstVar.UserConfig.SaveConfig();
                }



            }
            catch (Exception ex) {
                LogUtil.Error(ex,null);
            }
        }

        /// <summary>
        /// Follows the same reset-then-read steps as SetPointStyle for the line column, plus the
        /// dash style, and produces the single FeatureRouteStroke pen.
        /// </summary>
        private void SetLineStyle()
        {
            try
            {
                bool isChange = false;
                // 线的颜色
                Color color = ConstVar.DefaultFeatureColor;
                if (_graphicLineColorPickerDropDown.SelectedColor != null)
                {
                    if (ColorTranslator.ToHtml(_graphicLineColorPickerDropDown.SelectedColor) != "")
                    {
                        color = _graphicLineColorPickerDropDown.SelectedColor;
                        ConstVar.UserConfig.LineColor = ColorTranslator.ToHtml(color);
                        isChange = true;
                    }
                }
                _graphicLineColorPickerDropDown.SymbolColor = color;
                // 线的宽度
                int lineWidth = 2;
                ConstVar.UserConfig.LineWidth = 2;
                if (!String.IsNullOrEmpty(_graphicLineWidthComboBoxItem.Text))
                {
                    // Typed text that is not a number keeps the default width.
                    if (Int32.TryParse(_graphicLineWidthComboBoxItem.Text, out int parsed)) lineWidth = parsed;
                    ConstVar.UserConfig.LineWidth = lineWidth;
                    isChange = true;
                }
                //线的透明度
                int lineA = 255;
                ConstVar.UserConfig.LineA = lineA;
                if (!String.IsNullOrEmpty(_graphicLineAComboBoxItem.Text))
                {
                    if (Int32.TryParse(_graphicLineAComboBoxItem.Text, out int parsed)) lineA = parsed;
                    ConstVar.UserConfig.LineA = lineA;
                    isChange = true;
                }

                //线的样式
                DashStyle ds = DashStyle.Solid;
                ConstVar.UserConfig.LineStyle = "实线";
                // Text typed into the combo that is not one of the five keys, such as a partly
                // typed name, keeps the solid line.
                if (!String.IsNullOrEmpty(_graphicLineStyleComboBoxItem.Text) && _lineStyles.TryGetValue(_graphicLineStyleComboBoxItem.Text, out ds))
                {
                    ConstVar.UserConfig.LineStyle = _graphicLineStyleComboBoxItem.Text;
                    isChange = true;
                }

                // The pen width is the parsed integer with no range check, so a typed 25 is used
                // as is; the alpha reaches the pen through the brush color.
                ConstVar.FeatureRouteStroke = new Pen(new SolidBrush(Color.FromArgb(lineA,color))) { Width = lineWidth, DashStyle = ds }; //绘制路径样式

                if (isChange)
                {
                    ConstVar.UserConfig.SaveConfig();
                }
            }
            catch (Exception ex) {
                LogUtil.Error(ex,null);
            }
        }

        /// <summary>
        /// The polygon outline pen uses the picked color unchanged, and polyA only goes into the
        /// fill brush. The border therefore keeps the color's own alpha, while the fill defaults to
        /// alpha 50.
        /// </summary>
        private void SetPolyStyle()
        {
            try
            {
                bool isChange = false;
                // 面的颜色
                Color color = ConstVar.DefaultFeatureColor;
                if (_graphicPolyColorPickerDropDown.SelectedColor != null)
                {
                    if (ColorTranslator.ToHtml(_graphicPolyColorPickerDropDown.SelectedColor) != "")
                    {
                        color = _graphicPolyColorPickerDropDown.SelectedColor;
                        ConstVar.UserConfig.PolyColor = ColorTranslator.ToHtml(color);
                        isChange = true;
                    }
                }
                _graphicPolyColorPickerDropDown.SymbolColor = color;
                // 面的线宽度
                int lineWidth = 2;
                ConstVar.UserConfig.PolyWidth = 2;
                if (!String.IsNullOrEmpty(_graphicPolyWidthComboBoxItem.Text))
                {
                    if (Int32.TryParse(_graphicPolyWidthComboBoxItem.Text, out int parsed)) lineWidth = parsed;
                    ConstVar.UserConfig.PolyWidth = lineWidth;
                    isChange = true;
                }
                //面的透明度
                int polyA = 50;
                ConstVar.UserConfig.PolyA = polyA;
                if (!String.IsNullOrEmpty(_graphicPolyAComboBoxItem.Text))
                {
                    if (Int32.TryParse(_graphicPolyAComboBoxItem.Text, out int parsed)) polyA = parsed;
                    ConstVar.UserConfig.PolyA = polyA;
                    isChange = true;
                }
                // 面的线样式
                DashStyle ds = DashStyle.Solid;
                ConstVar.UserConfig.PolyStyle = "实线";
                // A failed lookup makes TryGetValue set ds to default(DashStyle), which is Solid,
                // so the solid fallback holds without resetting ds.
                if (!String.IsNullOrEmpty(_graphicPolyStyleComboBoxItem.Text) && _lineStyles.TryGetValue(_graphicPolyStyleComboBoxItem.Text, out ds))
                {
                    ConstVar.UserConfig.PolyStyle = _graphicPolyStyleComboBoxItem.Text;
                    isChange = true;
                }


                ConstVar.FeaturePolygonStroke = new Pen(color) { Width = lineWidth, DashStyle = ds }; //绘制面轮廓
                ConstVar.FeaturePolygonFill = new SolidBrush(Color.FromArgb(polyA, color)); //绘制面填充

                if (isChange)
                {
                    ConstVar.UserConfig.SaveConfig();
                }
            }
            catch (Exception ex) {
                LogUtil.Error(ex,null);
            }
        }

        /// <summary>
        /// Shared by the three point controls. During InitGraphicStyle it does nothing, and the
        /// single SetPointStyle call at the end stands in for the held-back events.
        /// </summary>
        private void _graphicPointStyleChanged(object sender, EventArgs e)
        {
            if (!this._initializing)
                this.SetPointStyle();
        }

        /// <summary>
        /// Shared by the four line controls and guarded the same way, so one change rebuilds and
        /// saves only the line style.
        /// </summary>
        private void _graphicLineStyleChanged(object sender, EventArgs e)
        {
            if (!this._initializing)
                this.SetLineStyle();
        }

        /// <summary>
        /// Shared by the four polygon controls; only the polygon pen, fill and config fields are
        /// rebuilt.
        /// </summary>
        private void _graphicPolyStyleChanged(object sender, EventArgs e)
        {
            if (!this._initializing)
                this.SetPolyStyle();
        }
    }
}
