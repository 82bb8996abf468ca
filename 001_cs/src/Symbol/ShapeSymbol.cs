using IMap.Shape;
using System.Drawing;

namespace IMap.Symbol
{
	/// <summary>
	/// Summary description for ShapeSymbol.
	/// </summary>
	public sealed class ShapeSymbol:BaseSymbol
	{
		private int m_intCharIndex;
		private object m_Custom;
		private bool m_bolOutLine;
		private int m_intOutLineSize;
		private Color m_OutLineColor;
		private int m_intSize;
		private int m_intStyle;
		private EnumSymbolType m_SymbolType;
		private System.Drawing.Image m_img;

		/// <summary>
		/// OutLineSize stays 0, Image stays null, and SymbolType stays FillSymbol, its value 0.
		/// </summary>
		public ShapeSymbol()
		{
			m_intCharIndex = 0;
			m_bolOutLine = false;
			m_OutLineColor = Color.Black;
			m_bolOutLine = false;
			m_intSize = 5;
			m_intStyle = 0;
		}

		/// <summary>
		/// 填充符号
		/// </summary>
		public System.Drawing.Image Image
		{
			get
			{
				return m_img;
			}
			set
			{
				// Only the reference is kept; this class never disposes the image.
				m_img = value;
			}
		}

		/// <summary>
		/// 外线的宽度
		/// </summary>
		public int OutLineSize
		{
			set
			{
				m_intOutLineSize = value;
			}
			get
			{
				return m_intOutLineSize;
			}
		}

		/// <summary>
		/// The character index of symbol in the symbol font. 
		/// 1 - 96 for MapInfo103 and 1 - 94 for MapObjects.
		/// 字体编号
		/// </summary>
		public int CharIndex
		{
			get
			{
				return m_intCharIndex;
			}
			set
			{
				// Stored as given; the font ranges listed above are not checked here.
				m_intCharIndex = value;
			}
		}
		/// <summary>
		/// Reserved; the value is not stored and the getter always returns null.
		/// </summary>
		public object Custom
		{
			get
			{
				// Whatever is assigned is dropped, so reading always gives null.
				return null;
			}
			set
			{

			}
		}
		/// <summary>
		/// 是否有外线
		/// </summary>
		public bool OutLine
		{
			get
			{
				return m_bolOutLine;
			}
			set
			{
				m_bolOutLine = value;
			}
		}
		/// <summary>
		/// 外线的颜色
		/// </summary>
		public Color OutLineColor
		{
			get
			{
				return m_OutLineColor;
			}
			set
			{
				m_OutLineColor = value;
			}
		}
		/// <summary>
		/// 图形符号的大小
		/// </summary>
		public int Size
		{
			get
			{
				return m_intSize;
			}
			set
			{
				m_intSize = value;
			}
		}
		/// <summary>
		/// The style of the Shape Symbol.
		/// </summary>
		public int Style
		{
			get
			{
				return m_intStyle;
			}
			set
			{
				m_intStyle = value;
			}
		}
		/// <summary>
		/// 符号类型
		/// </summary>
		public EnumSymbolType SymbolType
		{
			get
			{
				return m_SymbolType;
			}
			set
			{
				m_SymbolType = value;
			}
		}
	}
}
