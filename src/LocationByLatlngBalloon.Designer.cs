namespace SellaTia.MapControl.Demo.Forms
{
    partial class LocationByLatlngBalloon
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationByLatlngBalloon));
            this.copyLatlngButton = new DevComponents.DotNetBar.ButtonX();
            this.lngTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.latTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.locationButton = new DevComponents.DotNetBar.ButtonX();
            this.queryButton = new DevComponents.DotNetBar.ButtonX();
            this.transButton = new DevComponents.DotNetBar.ButtonX();
            this.copyButton = new DevComponents.DotNetBar.ButtonX();
            this.resultTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.queryEleButton = new DevComponents.DotNetBar.ButtonX();
            this.zTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.yTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tileLocationButton = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.SuspendLayout();
            // 
            // copyLatlngButton
            // 
            this.copyLatlngButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.copyLatlngButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.copyLatlngButton.Location = new System.Drawing.Point(115, 105);
            this.copyLatlngButton.Name = "copyLatlngButton";
            this.copyLatlngButton.Size = new System.Drawing.Size(59, 23);
            this.copyLatlngButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.copyLatlngButton.TabIndex = 0;
            this.copyLatlngButton.Text = "拾取坐标";
            this.copyLatlngButton.Click += new System.EventHandler(this.copyLatlngButton_Click);
            // 
            // lngTextBox
            // 
            this.lngTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lngTextBox.Border.Class = "TextBoxBorder";
            this.lngTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lngTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.lngTextBox.ForeColor = System.Drawing.Color.Black;
            this.lngTextBox.Location = new System.Drawing.Point(42, 42);
            this.lngTextBox.Name = "lngTextBox";
            this.lngTextBox.PreventEnterBeep = true;
            this.lngTextBox.Size = new System.Drawing.Size(203, 21);
            this.lngTextBox.TabIndex = 3;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX1.Location = new System.Drawing.Point(10, 44);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "经度";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX2.Location = new System.Drawing.Point(10, 73);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "纬度";
            // 
            // latTextBox
            // 
            this.latTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.latTextBox.Border.Class = "TextBoxBorder";
            this.latTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.latTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.latTextBox.ForeColor = System.Drawing.Color.Black;
            this.latTextBox.Location = new System.Drawing.Point(42, 71);
            this.latTextBox.Name = "latTextBox";
            this.latTextBox.PreventEnterBeep = true;
            this.latTextBox.Size = new System.Drawing.Size(203, 21);
            this.latTextBox.TabIndex = 4;
            // 
            // locationButton
            // 
            this.locationButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.locationButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.locationButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.locationButton.Location = new System.Drawing.Point(42, 105);
            this.locationButton.Name = "locationButton";
            this.locationButton.Size = new System.Drawing.Size(59, 23);
            this.locationButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.locationButton.TabIndex = 1;
            this.locationButton.Text = "坐标定位";
            this.locationButton.Click += new System.EventHandler(this.locationButton_Click);
            // 
            // queryButton
            // 
            this.queryButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.queryButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.queryButton.Location = new System.Drawing.Point(186, 105);
            this.queryButton.Name = "queryButton";
            this.queryButton.Size = new System.Drawing.Size(59, 23);
            this.queryButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.queryButton.TabIndex = 2;
            this.queryButton.Text = "查询地址";
            this.queryButton.Click += new System.EventHandler(this.queryButton_Click);
            // 
            // transButton
            // 
            this.transButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.transButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.transButton.Location = new System.Drawing.Point(259, 42);
            this.transButton.Name = "transButton";
            this.transButton.Size = new System.Drawing.Size(19, 50);
            this.transButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.transButton.TabIndex = 5;
            this.transButton.Text = "转换";
            this.transButton.Click += new System.EventHandler(this.transButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.copyButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.copyButton.Location = new System.Drawing.Point(286, 42);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(19, 50);
            this.copyButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.copyButton.TabIndex = 6;
            this.copyButton.Text = "复制";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // resultTextBox
            // 
            this.resultTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.resultTextBox.Border.Class = "TextBoxBorder";
            this.resultTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.resultTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.resultTextBox.ForeColor = System.Drawing.Color.Black;
            this.resultTextBox.Location = new System.Drawing.Point(19, 133);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.PreventEnterBeep = true;
            this.resultTextBox.Size = new System.Drawing.Size(216, 58);
            this.resultTextBox.TabIndex = 9;
            // 
            // queryEleButton
            // 
            this.queryEleButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.queryEleButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.queryEleButton.Location = new System.Drawing.Point(262, 105);
            this.queryEleButton.Name = "queryEleButton";
            this.queryEleButton.Size = new System.Drawing.Size(59, 23);
            this.queryEleButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.queryEleButton.TabIndex = 10;
            this.queryEleButton.Text = "查询海拔";
            this.queryEleButton.Visible = false;
            this.queryEleButton.Click += new System.EventHandler(this.queryEleButton_Click);
            // 
            // zTextBox
            // 
            this.zTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.zTextBox.Border.Class = "TextBoxBorder";
            this.zTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.zTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.zTextBox.ForeColor = System.Drawing.Color.Black;
            this.zTextBox.Location = new System.Drawing.Point(344, 80);
            this.zTextBox.Name = "zTextBox";
            this.zTextBox.PreventEnterBeep = true;
            this.zTextBox.Size = new System.Drawing.Size(70, 21);
            this.zTextBox.TabIndex = 17;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX3.Location = new System.Drawing.Point(325, 83);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(13, 16);
            this.labelX3.TabIndex = 16;
            this.labelX3.Text = "Z";
            // 
            // yTextBox
            // 
            this.yTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.yTextBox.Border.Class = "TextBoxBorder";
            this.yTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.yTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.yTextBox.ForeColor = System.Drawing.Color.Black;
            this.yTextBox.Location = new System.Drawing.Point(344, 54);
            this.yTextBox.Name = "yTextBox";
            this.yTextBox.PreventEnterBeep = true;
            this.yTextBox.Size = new System.Drawing.Size(70, 21);
            this.yTextBox.TabIndex = 15;
            // 
            // xTextBox
            // 
            this.xTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.xTextBox.Border.Class = "TextBoxBorder";
            this.xTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.xTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.xTextBox.ForeColor = System.Drawing.Color.Black;
            this.xTextBox.Location = new System.Drawing.Point(344, 28);
            this.xTextBox.Name = "xTextBox";
            this.xTextBox.PreventEnterBeep = true;
            this.xTextBox.Size = new System.Drawing.Size(70, 21);
            this.xTextBox.TabIndex = 13;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX4.Location = new System.Drawing.Point(325, 57);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(13, 16);
            this.labelX4.TabIndex = 14;
            this.labelX4.Text = "Y";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX5.Location = new System.Drawing.Point(325, 30);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(13, 16);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "X";
            // 
            // tileLocationButton
            // 
            this.tileLocationButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tileLocationButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.tileLocationButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.tileLocationButton.Location = new System.Drawing.Point(344, 105);
            this.tileLocationButton.Name = "tileLocationButton";
            this.tileLocationButton.Size = new System.Drawing.Size(70, 23);
            this.tileLocationButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tileLocationButton.TabIndex = 18;
            this.tileLocationButton.Text = "切片号定位";
            this.tileLocationButton.Click += new System.EventHandler(this.tileLocationButton_Click);
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.Location = new System.Drawing.Point(311, 43);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(10, 48);
            this.line1.TabIndex = 19;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // LocationByLatlngBalloon
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(438, 134);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.tileLocationButton);
            this.Controls.Add(this.zTextBox);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.yTextBox);
            this.Controls.Add(this.xTextBox);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.queryEleButton);
            this.Controls.Add(this.latTextBox);
            this.Controls.Add(this.lngTextBox);
            this.Controls.Add(this.resultTextBox);
            this.Controls.Add(this.copyButton);
            this.Controls.Add(this.transButton);
            this.Controls.Add(this.queryButton);
            this.Controls.Add(this.locationButton);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.copyLatlngButton);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "LocationByLatlngBalloon";
            this.Activated += new System.EventHandler(this.LocationByLatlngBalloon_Activated);
            this.Deactivate += new System.EventHandler(this.LocationByLatlngBalloon_Deactivate);
            this.Load += new System.EventHandler(this.LocationByLatlngBalloon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
