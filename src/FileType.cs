namespace SellaTia.MapControl.Demo.Forms
{
	/// <summary>
	/// 文件类型
	/// </summary>
	internal enum FileType
	{
		/// <summary>
		/// Members take underlying values 0, 1 and 2 in declaration order.
		/// </summary>
		Shapfile,
		Excel,
		Kml,
	}
}
