/*
 * A small tool window that lists marker layers. Checking or unchecking an item sets that layer's
 * IsVisible, and Remove drops the selected layer from both the caller's list and the map's
 * overlays. The list box mirrors the layers list in the same order and is rebuilt whenever the
 * window is activated, so row i stands for layers[i].
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Layers;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 标注图层管理界面：勾选显示、取消勾选隐藏，移除选中的图层
    /// </summary>
    internal class MarkerLayerManageForm : Form
    {
        /// <summary>
        /// Held by reference: removals here change the caller's list, and layers the caller adds
        /// appear on the next FillList.
        /// </summary>
        private readonly List<GraphicLayer> layers;
        private readonly ICollection<GraphicLayer> overlays;
        private CheckedListBox layerListBox;
        private ButtonX removeButton;

        /// <param name="layers">读取文件形成的标注图层</param>
        /// <param name="overlays">地图上的图层，移除时一并移除</param>
        public MarkerLayerManageForm(List<GraphicLayer> layers, ICollection<GraphicLayer> overlays)
        {
            this.layers = layers;
            this.overlays = overlays;
            this.layerListBox = new CheckedListBox();
            this.removeButton = new ButtonX();
            this.SuspendLayout();
            this.layerListBox.CheckOnClick = true;
            this.layerListBox.DisplayMember = "Name";
            this.layerListBox.Location = new Point(12, 12);
            this.layerListBox.Size = new Size(220, 180);
            this.layerListBox.ItemCheck += new ItemCheckEventHandler(this.layerListBox_ItemCheck);
            this.removeButton.Location = new Point(173, 200);
            this.removeButton.Size = new Size(59, 23);
            this.removeButton.Text = "移除";
            this.removeButton.Click += new EventHandler(this.removeButton_Click);
            this.ClientSize = new Size(244, 235);
            this.Controls.Add(this.layerListBox);
            this.Controls.Add(this.removeButton);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "标注图层管理";
            this.Activated += new EventHandler(this.MarkerLayerManageForm_Activated);
            this.ResumeLayout(false);
            this.FillList();
        }

        /// <summary>
        /// 图层列表，打开后新读取的图层在窗口激活时列入
        /// </summary>
        private void FillList()
        {
            // ItemCheck is unhooked during the rebuild so that check states set by Items.Add are
            // not written back to the layers.
            this.layerListBox.ItemCheck -= this.layerListBox_ItemCheck;
            this.layerListBox.Items.Clear();
            foreach (GraphicLayer layer in this.layers)
                this.layerListBox.Items.Add(layer, layer.IsVisible);
            this.layerListBox.ItemCheck += this.layerListBox_ItemCheck;
        }

        #region 事件处理

        private void MarkerLayerManageForm_Activated(object sender, EventArgs e)
        {
            this.FillList();
        }

        private void layerListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so the new state is taken from e.NewValue.
            this.layers[e.Index].IsVisible = e.NewValue == CheckState.Checked;
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            int index = this.layerListBox.SelectedIndex;
            if (index < 0)
                return;
            // layers[index] is read for the overlay removal before RemoveAt shifts the list.
            // Removing at the same index from the overlays, the list and the rows keeps them
            // aligned.
            this.overlays.Remove(this.layers[index]);
            this.layers.RemoveAt(index);
            this.layerListBox.Items.RemoveAt(index);
        }

        #endregion
    }
}
