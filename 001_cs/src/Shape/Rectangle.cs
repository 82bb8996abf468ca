using System;

namespace IMap.Shape
{
	/// <summary>
	/// Summary description for Rectangle.
	/// </summary>
	public class Rectangle:ShapeObject
	{
		/// <summary>
		/// Y grows upward here: Top is the larger Y and Height is Top minus Bottom. The edges are
		/// not checked against each other.
		/// </summary>
		protected double m_Left=0;
		protected double m_Right=0;
		protected double m_Top=0;
		protected double m_Bottom=0;
		/// <summary>
		/// Cache for Center. Every edge setter clears it, so it is rebuilt on the next read.
		/// </summary>
		protected Point m_Center = null;

		/// <summary>
		/// the width of the rectangle.
		/// </summary>
		public double Width
		{
			get
			{
				return m_Right - m_Left;
			}
		}
		/// <summary>
		/// the height of the rectangle.
		/// </summary>
		public double Height
		{
			get
			{
				return m_Top - m_Bottom;
			}
		}
		/// <summary>
		/// the Left position of the rectangle.
		/// </summary>
		public double Left
		{
			get
			{
				return m_Left;
			}
			set
			{
				m_Center = null;

				m_Left = value;
			}
		}
		/// <summary>
		/// the Right position of the rectangle.
		/// </summary>
		public double Right
		{
			get
			{
				return m_Right;
			}
			set
			{
				m_Center = null;

				m_Right = value;
			}
		}
		/// <summary>
		/// the Top position of the rectangle.
		/// </summary>
		public double Top
		{
			get
			{
				return m_Top;
			}
			set
			{
				m_Center = null;

				m_Top = value;
			}
		}
		/// <summary>
		/// the Bottom position of the rectangle.
		/// </summary>
		public double Bottom
		{
			get
			{
				return m_Bottom;
			}
			set
			{
				m_Center = null;

				m_Bottom = value;
			}
		}
		/// <summary>
		/// the Center of the rectangle
		/// </summary>
		public Point Center
		{
			get
			{
				// Built lazily from the edges; for example, Left 0, Right 10, Bottom 0 and Top 4
				// give (5, 2).
				if(m_Center == null)
				{
					m_Center = new Point();
					m_Center.X = (m_Left+m_Right)/2;
					m_Center.Y = (m_Top+m_Bottom)/2;
				}
				return m_Center;
			}
			set
			{
				// Width and height are read before the edges move, so the size is kept. Width 10
				// and height 4 around (0, 0) give Left -5, Right 5, Bottom -2 and Top 2.
				double width = Width;
				double height = Height;
				m_Center =  value;

				m_Left = m_Center.X - width/2;
				m_Right = m_Center.X + width/2;

				m_Top = m_Center.Y + height/2;
				m_Bottom = m_Center.Y - height/2;
			}
		}


		/// <summary>
		/// initialize a Rectangle class.
		/// </summary>
		public Rectangle()
		{
			ShapeType = EnumShapeType.Rectangle;
		}
		/// <summary>
		/// initialize a Rectangle class.
		/// </summary>
		/// <param name="xmin">left</param>
		/// <param name="xmax">right</param>
		/// <param name="ymin">bottom</param>
		/// <param name="ymax">top</param>
		public Rectangle(double xmin,double xmax,double ymin,double ymax)
		{
			// The arguments come as xmin, xmax, ymin, ymax, not left, top, right, bottom.
			ShapeType = EnumShapeType.Rectangle;
			m_Left = xmin;
			m_Right = xmax;
			m_Top = ymax;
			m_Bottom = ymin;
		}
		/// <summary>
		/// initialize a Rectangle class.
		/// </summary>
		/// <param name="line">a line object instance.</param>
		public Rectangle(Line line)
		{
			// Min and Max order the endpoints, so a line drawn in any direction yields Left <=
			// Right and Bottom <= Top.
			double x1 = Math.Min(line.Point1.X,line.Point2.X);
			double x2 = Math.Max(line.Point1.X,line.Point2.X);
			double y1 = Math.Min(line.Point1.Y,line.Point2.Y);
			double y2 = Math.Max(line.Point1.Y,line.Point2.Y);

			ShapeType = EnumShapeType.Rectangle;
			m_Left = x1;
			m_Right = x2;
			m_Top = y2;
			m_Bottom = y1;
		}
		/// <summary>
		/// determine whether the rectangle contains the given map point.
		/// </summary>
		public bool IsPointIn(Point pt)
		{
			// Strict comparisons, so a point on an edge or corner counts as outside.
			if(pt.X>m_Left && pt.X<m_Right && pt.Y>m_Bottom && pt.Y<m_Top)
				return true;
			else
				return false;
		}
		/// <summary>
		/// determine whether insection with the given rectangle.
		/// </summary>
		public bool IsRectangleIntersect(Rectangle rect)
		{
			//Detect the four corners whether in this rectangle
			Point pt = new Point(rect.Left,rect.Bottom);
			if(IsPointIn(pt)) return true;
			pt = new Point(rect.Left,rect.Top);
			if(IsPointIn(pt)) return true;
			pt = new Point(rect.Right,rect.Top);
			if(IsPointIn(pt)) return true;
			pt = new Point(rect.Right,rect.Bottom);
			if(IsPointIn(pt)) return true;
			
			// Catches overlaps with no corner strictly inside, such as two crossing bars.
			// Rectangles that only touch along an edge do not count.
			return rect.Left<m_Right && rect.Right>m_Left && rect.Bottom<m_Top && rect.Top>m_Bottom;
		}
	}
}
