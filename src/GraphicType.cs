namespace SellaTia.MapControl.Demo.Forms
{
	/// <summary>
	/// 图元类型
	/// </summary>
	public enum GraphicType
	{
		/// <summary>
		/// 矩形
		/// </summary>
		Rectangle,
		/// <summary>
		/// 多边形
		/// </summary>
		Polygon,

		/// <summary>
		/// 路线规划
		/// </summary>
		Route,
		/// <summary>
		/// 打点
		/// </summary>
		Maker,
		/// <summary>
		/// 空
		/// </summary>
		Null
	}
}
