namespace SellaTia.MapControl.Demo.Forms
{
	/// <summary>
	/// 编辑本地Hosts文件委托
	/// </summary>
	public delegate void EditHostsDelegate();
}
