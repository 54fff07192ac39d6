namespace SellaTia.MapControl.Demo.Forms
{
	/// <summary>
	/// 设置开始按钮可见性的委托
	/// </summary>
	public delegate void MainFormStartButtonVisibleDelegate(bool isVisible);
}
