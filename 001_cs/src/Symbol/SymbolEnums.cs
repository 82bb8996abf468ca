namespace IMap.Symbol
{
	/// <summary>
	/// Symbol Fill Style.
	/// </summary>
	public enum EnumFillStyle
	{
		/// <summary>
		/// Fills ares with a solid brush.
		/// </summary>
		SolidFill,
		/// <summary>
		/// Leaves an object unfilled.
		/// </summary>
		TransparentFill,
		/// <summary>
		/// Fills area with horizontal lines.
		/// </summary>
		HorizontalFill,
		/// <summary>
		/// Fills area with vertical lines.
		/// </summary>
		VerticalFill,
		/// <summary>
		/// Fills area with lines running upward to the right.
		/// </summary>
		UpwardDiagonalFill,
		/// <summary>
		/// Fills area with lines running downward to the right.
		/// </summary>
		DownwardDiagonalFill,
		/// <summary>
		/// Fills area with horizontal and vertical crosshatch.
		/// </summary>
		CrossFill,
		/// <summary>
		/// Fills area with forward diagonal cross-hatch.
		/// </summary>
		DiagonalCrossFill,
		/// <summary>
		/// Fills area with light gray brush.
		/// </summary>
		LightGrayFill,
		/// <summary>
		/// Fills area with gray brush.
		/// </summary>
		GrayFill,
		/// <summary>
		/// Fills area with drak gray brush.
		/// </summary>
		DrakGrayFill,
		/// <summary>
		/// Fills area with custom pattern.
		/// </summary>
		Custom
	}

	/// <summary>
	/// Specifies the horizontal alignment of text.
	/// </summary>
	public enum EnumHorizontalAlignment
	{
		/// <summary>
		/// Text area ranging from top left to bottom right.
		/// </summary>
		Left=0,
		/// <summary>
		/// Text area ranging from top right to bottom left.
		/// </summary>
		Right=1,
		/// <summary>
		/// Text located in the center.
		/// </summary>
		Center=2
	}

	/// <summary>
	/// Specifies line style types.
	/// </summary>
	public enum EnumLineStyle
	{
		/// <summary>
		/// Members number from 0 in declaration order, so SolidLine is the default and inserting a
		/// member renumbers every later one.
		/// </summary>
		SolidLine,
		DashLine,
		DotLine,
		DashDotLine,
		DashDotDotLine,
		/// <summary>
		/// Custom comes last, so its value, 5, equals the count of predefined styles before it.
		/// </summary>
		Custom
	}

	/// <summary>
	/// Specifies point style types.
	/// </summary>
	public enum EnumPointStyle
	{
		/// <summary>
		/// Specifies point is drawn as a circle.
		/// </summary>
		CircleMarker,
		/// <summary>
		/// Specifies point is drawn as a square.
		/// </summary>
		SquareMarker,
		/// <summary>
		/// Specifies point is drawn as a triangle.
		/// </summary>
		TriangleMarker,
		/// <summary>
		/// Specifies point is drawn as a cross.
		/// </summary>
		CrossMarker,
		/// <summary>
		/// Specifies point is drawn using a TrueType font character.
		/// </summary>
		TrueTypeMarker,
		/// <summary>
		/// Specifies point is drawn using an image.
		/// </summary>
		ImageMarker,
		/// <summary>
		/// Specifies point is drawn using a custom style.
		/// </summary>
		Custom
	}

	/// <summary>
	/// The different types of symbol.
	/// </summary>
	public enum EnumSymbolType
	{
		/// <summary>
		/// FillSymbol is 0, so a ShapeSymbol whose SymbolType was never set reports FillSymbol.
		/// </summary>
		FillSymbol,
		LineSymbol,
		/// <summary>
		/// PointSymbol is 2; reordering these members changes the number any cast or stored value
		/// maps to.
		/// </summary>
		PointSymbol
	}

	/// <summary>
	/// Specifies the vertical alignment of text.
	/// </summary>
	public enum EnumVerticalAlignment
	{
		/// <summary>
		/// Specifies text along the top margin.
		/// </summary>
		Top,
		/// <summary>
		/// Specifies text along the bottom margin.
		/// </summary>
		Bottom,
		/// <summary>
		/// Specifies text around the center.
		/// </summary>
		Center
	}
}
