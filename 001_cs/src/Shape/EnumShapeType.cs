using System;

namespace IMap.Shape
{
	/// <summary>
	/// Shape Type.
	/// </summary>
	public enum EnumShapeType
	{
		/// <summary>
		/// NoneShape is -1, so an unset field holds 0, which reads as PointShape, not NoneShape.
		/// </summary>
		NoneShape=-1,
		PointShape=0,
		LineShape=1,
		Rectangle=2,
		PolygonShape=3
	}
}
