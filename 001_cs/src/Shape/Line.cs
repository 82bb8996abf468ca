/*
 * Straight segment between two points, with its distance to any other shape. The general
 * DistanceTo picks an overload by exact runtime type. The specific overloads break polylines,
 * polygons and rectangles into segments and keep the smallest segment distance, starting from
 * Module.Infinity. Segment distance is zero when the segments cross; otherwise it is the least
 * endpoint-to-segment distance from Point.DistanceTo.
 */
using System;

namespace IMap.Shape
{
	/// <summary>
	/// Line 的摘要说明。
	/// </summary>
	public class Line:ShapeObject
	{
		protected const double C   = 40076593.8; //赤道周长
		private Point m_point1;	
		private Point m_point2;
		private Rectangle m_Extent;

		public Line(Point pt1,Point pt2)
		{
			m_point1=pt1;
			m_point2=pt2;
		}
		public Line(double x1,double y1,double x2,double y2)
		{
			m_point1=new Point(x1,y1);
			m_point2=new Point(x2,y2);
		}
		public Line()
		{
			m_point1=new Point(0,0);
			m_point2=new Point(0,0);
		}
		/// <summary>
		/// Built fresh on every get, with Top as the larger Y: points (3,5) and (1,8) give Left 1,
		/// Right 3, Top 8, Bottom 5.
		/// </summary>
		public Rectangle Extent
		{
			get
			{
				m_Extent=new Rectangle();
				m_Extent.Left=Math.Min(m_point1.X,m_point2.X);
				m_Extent.Right=Math.Max(m_point1.X,m_point2.X);
				m_Extent.Top=Math.Max(m_point1.Y,m_point2.Y);
				m_Extent.Bottom=Math.Min(m_point1.Y,m_point2.Y);
				return m_Extent;
			}
		}
		public Point Point1
		{
			get
			{
				return m_point1;
			}
			set
			{
				m_point1=value;
			}
		}
		public Point Point2
		{
			get
			{
				return m_point2;
			}
			set
			{
				m_point2=value;
			}
		}
		public double DistanceTo(ShapeObject obj)
		{
			// Only exact types match, so a subclass of a listed shape, or null, returns -1.
			Type objType=(obj==null)?null:obj.GetType();
			if(objType==typeof(Line))
			return DistanceTo((Line)obj); 
            if(objType==typeof(Point))
			return DistanceTo((Point)obj);
			if(objType==typeof(PolyLine))
			return DistanceTo((PolyLine)obj);
			if(objType==typeof(Polygon))
			return DistanceTo((Polygon)obj);
			if(objType==typeof(Rectangle))
			return DistanceTo((Rectangle)obj);
			return -1;
		}
		public double DistanceTo(Point pt)
		{
			return pt.DistanceTo(this);
		}

		public double DistanceTo(Line line)
		{
			double mindis=Module.Infinity;
			// Slopes are compared to detect parallel segments; a vertical segment gives an
			// infinite slope, and one whose two points coincide gives NaN, which equals nothing
			// and goes to the crossing branch.
			double m1=(m_point1.Y-m_point2.Y)/(m_point1.X-m_point2.X);
			double m2=(line.Point1.Y-line.Point2.Y)/(line.Point1.X-line.Point2.X);
			
			if(m1==m2)
			{
				// Parallel segments cannot cross at a single point, so the least of the four
				// endpoint distances is used.
				mindis=Math.Min(Math.Min(m_point1.DistanceTo(line),m_point2.DistanceTo(line)),Math.Min(line.Point1.DistanceTo(this),line.Point2.DistanceTo(this)));
			}
			else
			{
				Rectangle rect1=new Rectangle(this);
				Rectangle rect2=new Rectangle(line);
				// Segments whose bounding boxes are apart cannot cross, so the straddle test runs
				// only when the boxes overlap.
				if(rect1.IsRectangleIntersect(rect2))
				{
					//判断两线段是否包含
					Point A1=m_point1;
					Point B1=m_point2;
					Point A2=line.Point1;
					Point B2=line.Point2;
									
					// Straddle test built from the Point difference and product operators, run
					// from each segment's start; both products non-positive means the segments
					// touch or cross, giving distance 0.
					if((A1-A2)*(B2-A2)*((B1-A2)*(B2-A2))<=0 && (A2-A1)*(B1-A1)*((B2-A1)*(B1-A1))<=0)
					{
						//有交点
						mindis=0;
					}
					else
					{
						double[] distance= new double[4];
						distance[0]=m_point1.DistanceTo(line);
						distance[1]=m_point2.DistanceTo(line);
						distance[2]=line.Point1.DistanceTo(this);
						distance[3]=line.Point2.DistanceTo(this);
						for(int i=0;i< 4;i++)
						{
							mindis=Math.Min(mindis,distance[i]);
						}
					}
				}
				else
				{
					double[] distance= new double[4];
					distance[0]=m_point1.DistanceTo(line);
					distance[1]=m_point2.DistanceTo(line);
					distance[2]=line.Point1.DistanceTo(this);
					distance[3]=line.Point2.DistanceTo(this);
					for(int i=0;i< 4;i++)
					{
						mindis=Math.Min(mindis,distance[i]);
					}
				}
			}
			return mindis;
		}
		public double DistanceTo(PolyLine polyline)
		{
			double mindis=Module.Infinity;
			for(int i=0;i < polyline.Parts.Count;i++)
			{
				// j starts at 1 so each step joins point j-1 to j; a part with fewer than two
				// points adds nothing, and an empty polyline returns Module.Infinity.
				for(int j=1; j < polyline.Parts[i].Count; j++  )
				{
					Line line=new Line(polyline.Parts[i][j-1],polyline.Parts[i][j]);
					double dis=DistanceTo(line);
					mindis=Math.Min(mindis,dis);
				}
			}
			return mindis;
		}
		public double DistanceTo(Polygon polygon)
		{
			double mindis=Module.Infinity;

			// An endpoint inside the polygon gives 0; otherwise only edges between consecutive
			// stored points are measured, so the last-to-first edge counts only when the ring
			// repeats its first point.
			if(polygon.IsPointIn(m_point1) || polygon.IsPointIn(m_point2))
			{
				mindis=0;
			}
			else
			{
				for(int i=0;i < polygon.Parts.Count;i++)
				{
					for(int j=1; j < polygon.Parts[i].Count; j++  )
					{
						Line line=new Line(polygon.Parts[i][j-1],polygon.Parts[i][j]);
						double dis=DistanceTo(line);
						mindis=Math.Min(mindis,dis);
					}
				}
			}
			return mindis;
		}
		public double DistanceTo(Rectangle rect)
		{
			double mindis=Module.Infinity;
			if(rect.IsPointIn(m_point1) ||  rect.IsPointIn(m_point2))
				mindis=0;
			else
			{
				// The four sides in order: left, top, right, bottom, each measured with the
				// segment overload.
				Line[] lines=new Line[4];
				lines[0]=new Line(new Point(rect.Left,rect.Bottom),new Point(rect.Left,rect.Top));
				lines[1]=new Line(new Point(rect.Left,rect.Top),new Point(rect.Right,rect.Top));
				lines[2]=new Line(new Point(rect.Right,rect.Top),new Point(rect.Right,rect.Bottom));
				lines[3]=new Line(new Point(rect.Right,rect.Bottom),new Point(rect.Left,rect.Bottom));

				for(int i=0;i<4;i++)
				{
					double dis=DistanceTo(lines[i]);
					mindis=Math.Min(mindis,dis);
				}
			}
			return mindis;
		}
	}
}
