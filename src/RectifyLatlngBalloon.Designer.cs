using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;

namespace SellaTia.MapControl.Demo.Forms
{
    partial class RectifyLatlngBalloon
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectifyLatlngBalloon));
            this.copyLatlngButton = new DevComponents.DotNetBar.ButtonX();
            this.lngTextBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.latTextBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.locationButton1 = new DevComponents.DotNetBar.ButtonX();
            this.locationButton2 = new DevComponents.DotNetBar.ButtonX();
            this.transButton = new DevComponents.DotNetBar.ButtonX();
            this.latTextBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lngTextBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.W2GCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.G2WCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // copyLatlngButton
            // 
            this.copyLatlngButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.copyLatlngButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.copyLatlngButton.Location = new System.Drawing.Point(43, 105);
            this.copyLatlngButton.Name = "copyLatlngButton";
            this.copyLatlngButton.Size = new System.Drawing.Size(85, 23);
            this.copyLatlngButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.copyLatlngButton.TabIndex = 0;
            this.copyLatlngButton.Text = "复制当前坐标";
            this.copyLatlngButton.Click += new System.EventHandler(this.copyLatlngButton_Click);
            // 
            // lngTextBox1
            // 
            this.lngTextBox1.Border.Class = "TextBoxBorder";
            this.lngTextBox1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lngTextBox1.DisabledBackColor = System.Drawing.Color.White;
            this.lngTextBox1.ForeColor = System.Drawing.Color.Black;
            this.lngTextBox1.Location = new System.Drawing.Point(42, 45);
            this.lngTextBox1.Name = "lngTextBox1";
            this.lngTextBox1.PreventEnterBeep = true;
            this.lngTextBox1.Size = new System.Drawing.Size(153, 21);
            this.lngTextBox1.TabIndex = 1;
            this.lngTextBox1.BackColor = System.Drawing.Color.White;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(10, 47);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "经度";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 76);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "纬度";
            // 
            // latTextBox1
            // 
            this.latTextBox1.Border.Class = "TextBoxBorder";
            this.latTextBox1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.latTextBox1.DisabledBackColor = System.Drawing.Color.White;
            this.latTextBox1.ForeColor = System.Drawing.Color.Black;
            this.latTextBox1.Location = new System.Drawing.Point(42, 74);
            this.latTextBox1.Name = "latTextBox1";
            this.latTextBox1.PreventEnterBeep = true;
            this.latTextBox1.Size = new System.Drawing.Size(153, 21);
            this.latTextBox1.TabIndex = 4;
            this.latTextBox1.BackColor = System.Drawing.Color.White;
            // 
            // locationButton1
            // 
            this.locationButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.locationButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.locationButton1.Location = new System.Drawing.Point(135, 105);
            this.locationButton1.Name = "locationButton1";
            this.locationButton1.Size = new System.Drawing.Size(59, 23);
            this.locationButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.locationButton1.TabIndex = 5;
            this.locationButton1.Text = "定位";
            this.locationButton1.Click += new System.EventHandler(this.locationButton1_Click);
            // 
            // locationButton2
            // 
            this.locationButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.locationButton2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.locationButton2.Location = new System.Drawing.Point(319, 105);
            this.locationButton2.Name = "locationButton2";
            this.locationButton2.Size = new System.Drawing.Size(59, 23);
            this.locationButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.locationButton2.TabIndex = 6;
            this.locationButton2.Text = "定位";
            this.locationButton2.Click += new System.EventHandler(this.locationButton2_Click);
            // 
            // transButton
            // 
            this.transButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.transButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.transButton.Location = new System.Drawing.Point(205, 45);
            this.transButton.Name = "transButton";
            this.transButton.Size = new System.Drawing.Size(30, 50);
            this.transButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.transButton.TabIndex = 7;
            this.transButton.Text = "→\r\n转换\r\n→";
            this.transButton.Click += new System.EventHandler(this.transButton_Click);
            // 
            // latTextBox2
            // 
            this.latTextBox2.Border.Class = "TextBoxBorder";
            this.latTextBox2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.latTextBox2.DisabledBackColor = System.Drawing.Color.White;
            this.latTextBox2.ForeColor = System.Drawing.Color.Black;
            this.latTextBox2.Location = new System.Drawing.Point(273, 74);
            this.latTextBox2.Name = "latTextBox2";
            this.latTextBox2.PreventEnterBeep = true;
            this.latTextBox2.Size = new System.Drawing.Size(153, 21);
            this.latTextBox2.TabIndex = 13;
            this.latTextBox2.BackColor = System.Drawing.Color.White;
            // 
            // lngTextBox2
            // 
            this.lngTextBox2.Border.Class = "TextBoxBorder";
            this.lngTextBox2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lngTextBox2.DisabledBackColor = System.Drawing.Color.White;
            this.lngTextBox2.ForeColor = System.Drawing.Color.Black;
            this.lngTextBox2.Location = new System.Drawing.Point(273, 45);
            this.lngTextBox2.Name = "lngTextBox2";
            this.lngTextBox2.PreventEnterBeep = true;
            this.lngTextBox2.Size = new System.Drawing.Size(153, 21);
            this.lngTextBox2.TabIndex = 10;
            this.lngTextBox2.BackColor = System.Drawing.Color.White;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(241, 76);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "纬度";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(241, 47);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "经度";
            // 
            // W2GCheckBox
            // 
            this.W2GCheckBox.AutoSize = true;
            this.W2GCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.W2GCheckBox.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.W2GCheckBox.Checked = true;
            this.W2GCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.W2GCheckBox.CheckValue = "Y";
            this.W2GCheckBox.Location = new System.Drawing.Point(12, 20);
            this.W2GCheckBox.Name = "W2GCheckBox";
            this.W2GCheckBox.Size = new System.Drawing.Size(107, 18);
            this.W2GCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.W2GCheckBox.TabIndex = 14;
            this.W2GCheckBox.Text = "WGS84转GCJ-02";
            // 
            // G2WCheckBox
            // 
            this.G2WCheckBox.AutoSize = true;
            this.G2WCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.G2WCheckBox.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.G2WCheckBox.Location = new System.Drawing.Point(125, 20);
            this.G2WCheckBox.Name = "G2WCheckBox";
            this.G2WCheckBox.Size = new System.Drawing.Size(107, 18);
            this.G2WCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.G2WCheckBox.TabIndex = 15;
            this.G2WCheckBox.Text = "GCJ-02转WGS84";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(383, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(31, 18);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 16;
            this.buttonX1.Text = "说明";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // RectifyLatlngBalloon
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(438, 137);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.G2WCheckBox);
            this.Controls.Add(this.W2GCheckBox);
            this.Controls.Add(this.latTextBox2);
            this.Controls.Add(this.lngTextBox2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.latTextBox1);
            this.Controls.Add(this.lngTextBox1);
            this.Controls.Add(this.transButton);
            this.Controls.Add(this.locationButton2);
            this.Controls.Add(this.locationButton1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.copyLatlngButton);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RectifyLatlngBalloon";
            this.Activated += new System.EventHandler(this.RectifyLatlngBalloon_Activated);
            this.Deactivate += new System.EventHandler(this.RectifyLatlngBalloon_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
