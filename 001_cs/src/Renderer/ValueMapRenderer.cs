/*
 * Renderer settings for field-driven rotation and scale; the getters return an empty string or
 * null, the setters discard the value, and SymbolType returns PointShape whatever m_SymbolType
 * holds.
 */
using IMap.Shape;
using IMap.Symbol;

namespace IMap.Renderer
{
	/// <summary>
	/// ValueMapRenderer 的摘要说明。
	/// </summary>
	public class ValueMapRenderer : BaseRenderer
	{
		protected string m_RotationField;
		protected string m_ScaleField;

		public string RotationField
		{
			get
			{
				return "";
			}
			set
			{
			}
		}
		public string ScaleField
		{
			get
			{
				return "";
			}
			set
			{
			}
		}
		public ShapeSymbol GetSymbol
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		private EnumShapeType m_SymbolType;

		public EnumShapeType SymbolType()
		{
			return EnumShapeType.PointShape;
		}

		public ValueMapRenderer()
		{
		}
	}
}
