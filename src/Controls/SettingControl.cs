/*
 * Lets the user edit the proxy settings kept by ApplicationConfig: an on/off switch, three address
 * slots and a choice of which slot to use. The constructor builds the controls first and then
 * fills them from the config. Saving writes each value separately through SetValue, and each call
 * saves the file on its own. Nothing here applies a proxy to the running session, which is why the
 * prompt says a restart is needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SellaTia.MapControl.Demo.Forms;

namespace SellaTia.MapControl.Demo.Controls
{
    /// <summary>
    /// 设置：网络代理（是否启用、三个代理地址、使用哪一个），保存到 App.config，下次启动生效
    /// </summary>
    public class SettingControl : UserControl
    {
        private CheckBoxX _proxyEnabledCheckBox;
        /// <summary>
        /// Index i of both arrays is one slot, stored under the key WebProxy(i+1) and selected when
        /// UsedWebProxyIndex equals i+1.
        /// </summary>
        private TextBoxX[] _proxyTextBoxes = new TextBoxX[3];
        private RadioButton[] _proxyRadioButtons = new RadioButton[3];
        private ButtonX _saveButton;

        public SettingControl()
        {
            this._proxyEnabledCheckBox = new CheckBoxX();
            this._saveButton = new ButtonX();
            this.SuspendLayout();
            this._proxyEnabledCheckBox.Location = new Point(20, 20);
            this._proxyEnabledCheckBox.Name = "_proxyEnabledCheckBox";
            this._proxyEnabledCheckBox.Size = new Size(200, 23);
            this._proxyEnabledCheckBox.Text = "启用代理";
            this.Controls.Add(this._proxyEnabledCheckBox);
            // Rows are spaced 30 pixels apart; the radio buttons share this control as their
            // parent, so checking one unchecks the others.
            for (int i = 0; i < 3; i++)
            {
                this._proxyRadioButtons[i] = new RadioButton();
                this._proxyRadioButtons[i].Location = new Point(20, 55 + i * 30);
                this._proxyRadioButtons[i].Size = new Size(80, 23);
                this._proxyRadioButtons[i].Text = "代理" + (i + 1);
                this._proxyTextBoxes[i] = new TextBoxX();
                this._proxyTextBoxes[i].Location = new Point(105, 56 + i * 30);
                this._proxyTextBoxes[i].Size = new Size(220, 21);
                this.Controls.Add(this._proxyRadioButtons[i]);
                this.Controls.Add(this._proxyTextBoxes[i]);
            }
            this._saveButton.Location = new Point(105, 150);
            this._saveButton.Name = "_saveButton";
            this._saveButton.Size = new Size(75, 23);
            this._saveButton.Text = "保存";
            this._saveButton.Click += new EventHandler(this._saveButton_Click);
            this.Controls.Add(this._saveButton);
            this.Name = "SettingControl";
            this.Size = new Size(360, 200);
            this.ResumeLayout(false);
            // Must run after every control exists, because it writes into them.
            this.LoadSetting();
        }

        private void LoadSetting()
        {
            try
            {
                this._proxyEnabledCheckBox.Checked = ApplicationConfig.WebProxyEnabled;
                int used = ApplicationConfig.UsedWebProxyIndex;
                for (int i = 0; i < 3; i++)
                {
                    this._proxyTextBoxes[i].Text = ApplicationConfig.GetValue("WebProxy" + (i + 1)) ?? "";
                    // An index of 0, or any value outside 1 to 3, leaves every radio button
                    // unchecked.
                    this._proxyRadioButtons[i].Checked = used == i + 1;
                }
            }
            catch (Exception ex)
            {
                // A read failure is only logged, and fields filled before the failure keep their
                // values.
                LogUtil.Error(ex);
            }
        }

        private void _saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    // A blank box is stored as an empty string, which SetProxyUsed treats as no
                    // proxy.
                    ApplicationConfig.SetValue("WebProxy" + (i + 1), this._proxyTextBoxes[i].Text.Trim());
                    // If no radio button is checked, UsedWebProxyIndex is not written and keeps
                    // its old value.
                    if (this._proxyRadioButtons[i].Checked)
                        ApplicationConfig.UsedWebProxyIndex = i + 1;
                }
                ApplicationConfig.WebProxyEnabled = this._proxyEnabledCheckBox.Checked;
                PromptUtilX.PromptX(this.FindForm(), "已保存，重新启动后生效");
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the values written before it already saved,
                // because each SetValue saves the file by itself.
                LogUtil.Error(ex);
                PromptUtilX.ErrorX(this.FindForm(), ex.Message);
            }
        }
    }
}
