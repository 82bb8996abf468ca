namespace IMap.Map
{
	/// <summary>
	/// 坐标系统
	/// </summary>
	public enum CoordinateSystem
	{
		/// <summary>
		/// The only member; as value 0 it is also what an unset CoordinateSystem field holds.
		/// </summary>
		WGS84=0
	}

	/// <summary>
	/// Summary description for MapEnums.
	/// </summary>
	public enum EnumImageType
	{
		/// <summary>
		/// 导出为 Bitmap
		/// </summary>
		BMP,
		/// <summary>
		/// 导出为 Jpeg
		/// </summary>
		JPEG,
		/// <summary>
		/// 导出为 GIF
		/// </summary>
		GIF,
		/// <summary>
		/// 导出为 PNG
		/// </summary>
		PNG
	}

	/// <summary>
	/// 屏幕坐标点
	/// </summary>
	public struct ScreenPoint
	{
		/// <summary>
		/// A default ScreenPoint is at (0, 0).
		/// </summary>
		public int x;
		public int y;
	}
}
