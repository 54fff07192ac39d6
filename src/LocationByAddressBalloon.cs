/*
 * A balloon with an address box and a locate button; clicking the button passes the text to the
 * owning MainForm's LocationByAddress and does nothing else itself.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 地址定位界面
    /// </summary>
    public class LocationByAddressBalloon : Balloon
    {
        private TextBoxX addressTextBox;
        private ButtonX locationButton;

        public LocationByAddressBalloon()
        {
            this.addressTextBox = new TextBoxX();
            this.locationButton = new ButtonX();
            this.SuspendLayout();
            this.addressTextBox.Location = new Point(12, 14);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new Size(220, 21);
            this.locationButton.Location = new Point(240, 13);
            this.locationButton.Name = "locationButton";
            this.locationButton.Size = new Size(59, 23);
            this.locationButton.Text = "定位";
            this.locationButton.Click += new EventHandler(this.locationButton_Click);
            this.BackColor = Color.WhiteSmoke;
            this.BorderColor = Color.LightGray;
            this.ClientSize = new Size(312, 50);
            this.Controls.Add(this.addressTextBox);
            this.Controls.Add(this.locationButton);
            this.Name = "LocationByAddressBalloon";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owner must be a MainForm: a null Owner throws NullReferenceException and any other owner
        /// type throws InvalidCastException. The text is passed untrimmed, even when empty.
        /// </summary>
        private void locationButton_Click(object sender, EventArgs e)
        {
            ((MainForm)this.Owner).LocationByAddress(this.addressTextBox.Text);
        }
    }
}
