namespace SellaTia.MapControl.Demo.Forms
{
	/// <summary>
	/// 初始化分幅图层
	/// </summary>
	public delegate void SheetLinesInitScaleDelegate(double currentLevel);
}
