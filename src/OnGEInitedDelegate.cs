namespace SellaTia.MapControl.Demo.Forms
{
	/// <summary>
	/// GE插件初始化赋值委托
	/// </summary>
	public delegate void OnGEInitedDelegate(bool inited);
}
