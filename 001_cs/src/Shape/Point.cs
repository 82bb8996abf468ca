/*
 * Represents a 2D point and measures distances from it to other shapes. DistanceTo(ShapeObject)
 * picks an overload by exact runtime type. The line overload finds the foot of the perpendicular
 * in plane coordinates, and the rectangle, polyline and polygon overloads reduce to their nearest
 * segment through the line overload. Every measurement ends in DistanceTo(Point), which treats Y
 * as latitude and X as longitude in degrees on a sphere. The class also provides vector operators
 * and a 16-byte binary form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using IMap.Symbol;
using IMap.Renderer;
using IMap;

namespace IMap.Shape
{
    /// <summary>
    /// 点类。
    /// </summary>
    public class Point : ShapeObject
    {
        /// <summary>
        /// Treated as plane coordinates by the segment geometry, but read as degrees by
        /// DistanceTo(Point).
        /// </summary>
        protected double m_x;
        protected double m_y;

        /// <summary>
        /// 构造函数，用x，y坐标初始化Point对象。
        /// </summary>
        /// <param name="x">点的横坐标。</param>
        /// <param name="y">点的纵坐标。</param>
        public Point(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        /// <summary>
        /// 构造函数，生成默认的Point对象。
        /// </summary>
        public Point()
        {
            m_x = 0;
            m_y = 0;
        }
        /// <summary>
        /// 计算当前点与输入的obj点之间的距离。
        /// </summary>
        /// <param name="ShapeObject">输入的obj点。</param>
        /// <returns>返回两点的距离。</returns>
        public double DistanceTo(ShapeObject obj)
        {
            // Matching is by exact type, so a Polygon takes the polygon branch even though it
            // derives from PolyLine, and any other subclass falls through. A null argument also
            // falls through.
            Type objType = obj == null ? null : obj.GetType();

            //this point to line
            if (objType == typeof(Line))
            {
                return this.DistanceTo((Line)obj);
            }

            //this point to polyline
            if (objType == typeof(PolyLine))
            {
                return this.DistanceTo((PolyLine)obj);
            }

            //this point to point
            if (objType == typeof(Point))
            {
                return this.DistanceTo((Point)obj);
            }

            //this point to polygon
            if (objType == typeof(Polygon))
            {
                return this.DistanceTo((Polygon)obj);
            }


            //this point to rectangle
            if (objType == typeof(Rectangle))
            {
                return this.DistanceTo((Rectangle)obj);
            }

            // -1 marks a null or unhandled shape type and is never a real distance.
            return -1d;
        }
        /// <summary>
        /// 计算当前点到线的距离。
        /// </summary>
        /// <param name="ShapeLine">线段。</param>
        /// <returns>点到线的距离。</returns>
        public double DistanceTo(Line ShapeLine)
        {

            double x0 = this.m_x;
            double y0 = this.m_y;
            double x1 = ShapeLine.Point1.X;
            double y1 = ShapeLine.Point1.Y;
            double x2 = ShapeLine.Point2.X;
            double y2 = ShapeLine.Point2.Y;

            //垂足坐标
            double x = ((y2 - y1) * (y2 - y1) * x1 + (x2 - x1) * (x2 - x1) * x0 + (x2 - x1) * (y2 - y1) * (y0 - y1)) / ((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));


            Double dis;

            // The foot must lie strictly between the end points. This is tested on X, or on Y for
            // a vertical segment, where the foot shares the point's Y.
            if ((x2 != x1 && x > Math.Min(x1, x2) && x < Math.Max(x1, x2)) || (x2 == x1 && y0 > Math.Min(y1, y2) && y0 < Math.Max(y1, y2)))
            {
                if (x2 != x1)
                {
                    // Y comes from the line through both end points, evaluated at the foot's X. In
                    // the example above this is 1*1 + 0/2 = 1, giving a foot of (1,1).
                    double y = (y2 - y1) / (x2 - x1) * x + (x2 * y1 - x1 * y2) / (x2 - x1);
                    dis = DistanceTo(new Point(x, y));
                }
                else
                {
                    // For a vertical segment, the formula above reduces x to x1, so the foot is
                    // (x1, y0).
                    double y = y0;
                    Point pt1 = new Point(x, y);
                    Point pt0 = new Point(x0, y0);
                    dis = pt0.DistanceTo(pt1);
                }
            }
            else
            {
                // Outside the segment, the end point farther from the foot along X (along Y when
                // the segment is vertical) is ruled out, so the nearer end point gives the
                // distance. A foot exactly on an end point also lands here.
                if (x2 != x1 ? Math.Abs(x1 - x) > Math.Abs(x2 - x) : Math.Abs(y1 - y0) > Math.Abs(y2 - y0))
                    dis = DistanceTo(ShapeLine.Point2);
                else
                    dis = DistanceTo(ShapeLine.Point1);
            }

            return dis;

        }
        /// <summary>
        /// 计算当前点到rectangle的距离。
        /// </summary>
        /// <param name="ShapeRectangle">矩形。</param>
        /// <returns>点到矩形的距离。</returns>
        public double DistanceTo(Rectangle ShapeRectangle)
        {
            // A point inside, according to Rectangle.IsPointIn, counts as distance 0.
            if (ShapeRectangle.IsPointIn(this))
                return 0d;

            // Builds the four edges, ending back at the starting corner; the point is outside, so
            // the nearest edge gives the distance.
            Line[] lineArray = new Line[4];
            lineArray[0] = new Line(ShapeRectangle.Left, ShapeRectangle.Bottom, ShapeRectangle.Left, ShapeRectangle.Top);
            lineArray[1] = new Line(ShapeRectangle.Left, ShapeRectangle.Top, ShapeRectangle.Right, ShapeRectangle.Top);
            lineArray[2] = new Line(ShapeRectangle.Right, ShapeRectangle.Top, ShapeRectangle.Right, ShapeRectangle.Bottom);
            lineArray[3] = new Line(ShapeRectangle.Right, ShapeRectangle.Bottom, ShapeRectangle.Left, ShapeRectangle.Bottom);

            double minDis = Module.Infinity;

            for (int i = 0; i < lineArray.Length; i++)
            {
                minDis = Math.Min(minDis, DistanceTo(lineArray[i]));
            }
            return minDis;
        }
        /// <summary>
        /// 计算当前点到polyline的距离。
        /// </summary>
        /// <param name="ShapePolyLine">折线。</param>
        /// <returns>点到折线的距离。</returns>
        public double DistanceTo(PolyLine ShapePolyLine)
        {
            // An empty polyline, or one whose parts each hold fewer than two points, yields
            // Module.Infinity. No segment joins the last point of one part to the first point of
            // the next.
            double minDis = Module.Infinity;

            for (int i = 0; i < ShapePolyLine.Parts.Count; i++)
            {
                for (int j = 1; j < ShapePolyLine.Parts[i].Count; j++)
                {
                    Line line = new Line(ShapePolyLine.Parts[i][j - 1], ShapePolyLine.Parts[i][j]);
                    minDis = Math.Min(minDis, DistanceTo(line));
                }
            }
            return minDis;
        }
        /// <summary>
        /// 计算当前点到polygon的距离。
        /// </summary>
        /// <param name="ShapePolygon">多边形。</param>
        /// <returns>
        /// <para>0：当前点在多边形的内部。</para>
        /// <para>大于0：当前点在多边形的外部，其值为当前点与多边形边界之间的距离。</para>
        /// </returns>
        public double DistanceTo(Polygon ShapePolygon)
        {
            double minDis = Module.Infinity;
            // Containment short-circuits to 0 before any edge is measured.
            if (ShapePolygon.IsPointIn(this))
                minDis = 0d;
            else
            {
                // Edges come only from consecutive stored vertices, so a ring's closing edge is
                // measured only if the part repeats its first vertex at the end.
                for (int i = 0; i < ShapePolygon.Parts.Count; i++)
                {
                    for (int j = 1; j < ShapePolygon.Parts[i].Count; j++)
                    {
                        Line line = new Line(ShapePolygon.Parts[i][j - 1], ShapePolygon.Parts[i][j]);
                        minDis = Math.Min(minDis, DistanceTo(line));
                    }
                }
            }
            return minDis;
        }
        /// <summary>
        /// 计算当前点的地理距离。
        /// </summary>
        /// <param name="pt">点。</param>
        /// <returns>点之间的地理距离。</returns>
        public double DistanceTo(Point pt)
        {
            // Spherical law of cosines: cos s = sin(lat1)sin(lat2) + cos(lat1)cos(lat2)cos(dlon).
            // Y plays the latitude role and X the longitude role, whatever the variable names say.
            // R scales the central angle s, in radians, to a length.
            double R = 6378200;
            double dLat1 = this.m_x * (Math.PI / 180);
            double dLon1 = this.m_y * (Math.PI / 180);
            double dLat2 = pt.X * (Math.PI / 180);
            double dLon2 = pt.Y * (Math.PI / 180);
            double sdlat = Math.Sin(dLon1) * Math.Sin(dLon2);
            double l = Math.Cos(dLon1) * Math.Cos(dLon2) * Math.Cos(Math.Abs(dLat1 - dLat2));
            // Rounding can push the sum just above 1, where Math.Acos returns NaN; capping it at 1
            // makes identical points give exactly 0.
            double s = Math.Acos(Math.Min(1, sdlat + l));
            // Convert.ToInt32 rounds to the nearest whole unit of R, so very short distances come
            // out as 0 or 1.
            return Convert.ToInt32(R * s);
        }
        #region 成员属性

        /// <summary>
        /// 点的横坐标。
        /// </summary>
        public double X
        {
            get { return m_x; }
            set { m_x = value; }
        }


        /// <summary>
        /// 点的纵坐标。
        /// </summary>
        public double Y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        #endregion
        /// <summary>
        /// 向量叉乘。
        /// </summary>
        /// <param name="pt1">点。</param>
        /// <param name="pt2">点。</param>
        /// <returns>点的横坐标与另一点纵坐标的乘积相减的差。</returns>
        public static double operator *(Point pt1, Point pt2)
        {
            // Z component of the 2D cross product. For example (1,0)*(0,1) = 1 and (0,1)*(1,0) =
            // -1, so the sign gives the turn direction.
            return pt1.X * pt2.Y - pt2.X * pt1.Y;
        }

        /// <summary>
        /// 向量相加。
        /// </summary>
        /// <param name="pt1">点。</param>
        /// <param name="pt2">点。</param>
        /// <returns>两点横纵坐标和组成的新点。</returns>
        public static Point operator +(Point pt1, Point pt2)
        {
            double d1 = pt1.X + pt2.X;
            double d2 = pt1.Y + pt2.Y;
            return new Point(d1, d2);
        }

        /// <summary>
        /// 向量相减。
        /// </summary>
        /// <param name="pt1">点。</param>
        /// <param name="pt2">点。</param>
        /// <returns>两个输入点横坐标与纵坐标相减的差组成的新点。</returns>
        public static Point operator -(Point pt1, Point pt2)
        {
            double d1 = pt1.X - pt2.X;
            double d2 = pt1.Y - pt2.Y;
            return new Point(d1, d2);
        }

        /// <summary>
        /// serialize point
        /// </summary>
        /// <returns></returns>
        public System.IO.MemoryStream Serialize()
        {
            // Writes two doubles, X then Y, for 16 bytes. The position is reset to 0 so the stream
            // can be read straight away.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);
            bw.Write(m_x);
            bw.Write(m_y);
            bw.Flush();
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// desserialize point
        /// </summary>
        /// <param name="s"></param>
        public void Desserialize(System.IO.MemoryStream s)
        {
            // Expects the layout that Serialize writes. Closing the reader also closes the stream
            // passed in.
            System.IO.BinaryReader br = new System.IO.BinaryReader(s);
            m_x = br.ReadDouble();
            m_y = br.ReadDouble();
            br.Close();
        }



    }
}
