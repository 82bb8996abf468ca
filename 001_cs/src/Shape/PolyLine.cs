/*
 * Represents a polyline made of parts, where each part is a Points list whose consecutive points
 * form segments. Extent and Length walk every part. The DistanceTo overloads reduce to
 * segment-to-segment or segment-to-shape measurements through Line, and return 0 early when a
 * vertex lies inside an area shape. Polygon derives from this class and overrides the virtual
 * overloads. Serialize and Desserialize share one binary layout: extent, counts, then coordinates.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IMap.Shape
{
    /// <summary>
    /// 线类。
    /// </summary>
    public class PolyLine : ShapeObject
    {
        protected const double C = 40076593.8;//the length of the equator
        /// <summary>
        /// Holds the last box computed by the Extent getter or read by Desserialize. Serialize
        /// relies on the getter refreshing it.
        /// </summary>
        protected Rectangle m_Extent;
        protected Parts m_Parts;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public PolyLine()
        {
            m_Parts = new Parts();
        }

        #region 成员属性

        /// <summary>
        /// 成员Parts，线由集合组成。
        /// </summary>
        public Parts Parts
        {
            get { return m_Parts; }
            set { m_Parts = value; }
        }

        /// <summary>
        /// 成员Extent，对x，y的集合进行操作后生成新的坐标集合对。
        /// </summary>
        public Rectangle Extent
        {
            get
            {
                // The seeds are replaced by the first point of the first part when one exists.
                // With no parts, or an empty first part, the minimums stay at -Module.Infinity and
                // the maximums at Module.Infinity.
                double minX = -Module.Infinity, minY = -Module.Infinity, maxX = Module.Infinity, maxY = Module.Infinity;
                if (m_Parts.Count > 0)
                {
                    if (m_Parts[0].Count > 0)
                    {
                        minX = m_Parts[0][0].X;
                        minY = m_Parts[0][0].Y;
                        maxX = m_Parts[0][0].X;
                        maxY = m_Parts[0][0].Y;
                    }
                }
                for (int i = 0; i < m_Parts.Count; i++)
                {
                    for (int j = 0; j < m_Parts[i].Count; j++)
                    {
                        minX = Math.Min(minX, m_Parts[i][j].X);
                        minY = Math.Min(minY, m_Parts[i][j].Y);
                        maxX = Math.Max(maxX, m_Parts[i][j].X);
                        maxY = Math.Max(maxY, m_Parts[i][j].Y);
                    }
                }
                // Recomputed on every read and stored in m_Extent. The arguments are left, right,
                // bottom, top, the same order Desserialize uses.
                m_Extent = new Rectangle(minX, maxX, minY, maxY);
                return m_Extent;

            }
        }

        /// <summary>
        /// 判断线段的长度。
        /// </summary>
        public double Length
        {
            get
            {
                // Sums DistanceTo(Point) over consecutive points within each part, so the length
                // is in that method's spherical units. Gaps between parts add nothing, and an
                // empty polyline has length 0.
                double d = 0;
                for (int i = 0; i < m_Parts.Count; i++)
                {
                    for (int j = 1; j < m_Parts[i].Count; j++)
                    {
                        d = d + m_Parts[i][j].DistanceTo(m_Parts[i][j - 1]);
                    }
                }
                return d;
            }
        }
        #endregion

        /// <summary>
        /// 计算两个对象的相交点。
        /// </summary>
        /// <param name="ShapeObject">ShapeObject对象。</param>
        /// <returns>ShapeObject对象。</returns>
        public ShapeObject Intersect(ShapeObject ShapeObject)
        {
            // Always returns null; no intersection is computed.
            return null;
        }

        #region DistanceTo

        /// <summary>
        /// 计算当前线与输入的obj对象点之间的距离。
        /// </summary>
        /// <param name="ShapeObject">输入的obj点。</param>
        /// <returns>两点的距离。</returns>
        public double DistanceTo(ShapeObject obj)
        {

            //this polyline to line
            if (obj.GetType() == typeof(Line))
            {
                return this.DistanceTo((Line)obj);
            }

            //this polyline to point
            if (obj.GetType() == typeof(Point))
            {
                return this.DistanceTo((Point)obj);
            }

            //this polyline to polyline
            if (obj.GetType() == typeof(PolyLine))
            {
                return this.DistanceTo((PolyLine)obj);
            }

            //this polyline to polygon
            if (obj.GetType() == typeof(Polygon))
            {
                return this.DistanceTo((Polygon)obj);
            }

            //this polyline to rectangle
            if (obj.GetType() == typeof(Rectangle))
            {
                return this.DistanceTo((Rectangle)obj);
            }


            // -1 marks an unmatched type. Matching is by exact runtime type, so a Polygon argument
            // takes the polygon branch, and a null obj throws NullReferenceException at the first
            // GetType call.
            return -1;
        }
        /// <summary>
        /// 计算当前polyline与输入的pt点之间的距离。
        /// </summary>
        /// <param name="pt">输入的点。</param>
        /// <returns>两个输入点的距离。</returns>
        public virtual double DistanceTo(Point pt)
        {
            // Delegates to the point's own polyline measurement. Polygon overrides this to use the
            // point's polygon measurement instead.
            return pt.DistanceTo(this);
        }
        /// <summary>
        /// 计算当前polyline与输入的polyline之间的距离。
        /// </summary>
        /// <param name="polyline">输入的线。</param>
        /// <returns>两点间的距离。</returns>
        public virtual double DistanceTo(PolyLine polyline)
        {
            // Compares every segment of this line with every segment of the other, so the cost
            // grows with the product of their segment counts. A distance of 0 ends the search
            // early. With no segments on either side, the result is Module.Infinity.
            double minDis = Module.Infinity;

            for (int j = 0; j < m_Parts.Count; j++)
            {
                for (int k = 1; k < m_Parts[j].Count; k++)
                {

                    Line line1 = new Line(this.m_Parts[j][k - 1], this.m_Parts[j][k]);

                    for (int h = 0; h < polyline.Parts.Count; h++)
                    {
                        for (int f = 1; f < polyline.Parts[h].Count; f++)
                        {
                            Line line2 = new Line(polyline.Parts[h][f - 1], polyline.Parts[h][f]);
                            double tempDis = line1.DistanceTo(line2);
                            minDis = Math.Min(minDis, tempDis);

                            if (minDis == 0d)
                                return 0d;

                        }
                    }

                }
            }

            return minDis;
        }
        /// <summary>
        /// 计算当前polyline与输入的polygon之间的距离。
        /// </summary>
        /// <param name="polygon">输入的polygon。</param>
        /// <returns>当前polyline与polygon之间的距离。</returns>
        public virtual double DistanceTo(Polygon polygon)
        {
            double minDis = Module.Infinity;

            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 0; j < m_Parts[i].Count; j++)
                {
                    // Any vertex inside the polygon makes the distance 0 before any segments are
                    // compared.
                    if (polygon.IsPointIn(m_Parts[i][j]))
                        return 0d;
                }
            }

            // Unlike the polyline case, this loop has no early exit at 0.
            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 1; j < m_Parts[i].Count; j++)
                {

                    Line line1 = new Line(this.m_Parts[i][j - 1], this.m_Parts[i][j]);

                    for (int h = 0; h < polygon.Parts.Count; h++)
                    {
                        for (int f = 1; f < polygon.Parts[h].Count; f++)
                        {
                            Line line2 = new Line(polygon.Parts[h][f - 1], polygon.Parts[h][f]);
                            double tempDis = line1.DistanceTo(line2);
                            minDis = Math.Min(minDis, tempDis);
                        }
                    }

                }
            }
            return minDis;
        }
        /// <summary>
        /// 计算当前polyline与输入的rectangle之间的距离。
        /// </summary>
        /// <param name="rect">输入的rectangle。</param>
        /// <returns>当前polyline与rectangle之间的距离。</returns>
        public virtual double DistanceTo(Rectangle rect)
        {
            double minDist = Module.Infinity;

            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 0; j < m_Parts[i].Count; j++)
                {
                    // A vertex inside the rectangle gives 0 straight away.
                    if (rect.IsPointIn(m_Parts[i][j]))
                        return 0d;
                }
            }

            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 1; j < m_Parts[i].Count; j++)
                {
                    Line line = new Line(m_Parts[i][j - 1], m_Parts[i][j]);
                    // Each segment measures itself against the whole rectangle. The minimum over
                    // all segments is returned, or Module.Infinity if there are none.
                    double dist = line.DistanceTo(rect);
                    minDist = Math.Min(minDist, dist);
                }
            }

            return minDist;
        }
        #endregion

        #region serialization
        /// <summary>
        /// serialize current polyline
        /// </summary>
        /// <returns>converted memory stream</returns>
        public System.IO.MemoryStream Serialize()
        {
            // Layout: four extent doubles, then the part count, the total point count, each part's
            // point count, and finally X and Y for every point in order. One part of three points
            // takes 32 + 4 + 4 + 4 + 48 = 92 bytes.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);
            //write extent
            bw.Write(Extent.Left);
            // Reading Extent on the line above refreshes m_Extent, so these fields match the
            // current points. The four values are written as left, right, bottom, top.
            bw.Write(m_Extent.Right);
            bw.Write(m_Extent.Bottom);
            bw.Write(m_Extent.Top);

            //total part num
            bw.Write(m_Parts.Count);

            //total point num
            int totalPointNum = 0;
            // The total is written for readers, but Desserialize sizes each part from the per-part
            // counts.
            for (int i = 0; i < m_Parts.Count; i++)
            {
                totalPointNum += m_Parts[i].Count;
            }
            bw.Write(totalPointNum);

            //each part point num
            for (int i = 0; i < m_Parts.Count; i++)
            {
                bw.Write(m_Parts[i].Count);
            }


            //coord
            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 0; j < m_Parts[i].Count; j++)
                {
                    bw.Write(m_Parts[i][j].X);
                    bw.Write(m_Parts[i][j].Y);
                }
            }
            bw.Flush();
            // Rewound so the caller can read the stream from the start. The writer is left open,
            // because closing it would also close the stream.
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// desserialize polyline
        /// </summary>
        /// <param name="s">converted memory stream</param>
        public void Desserialize(System.IO.MemoryStream s)
        {
            // Existing parts are discarded. The stream must start at the layout Serialize writes;
            // a truncated stream throws EndOfStreamException.
            m_Parts = new Parts();
            System.IO.BinaryReader br = new System.IO.BinaryReader(s);
            //extent
            double left, right, top, bottom;
            left = br.ReadDouble();
            right = br.ReadDouble();
            bottom = br.ReadDouble();
            top = br.ReadDouble();
            // The stored extent is taken as written. The next Extent read recomputes it from the
            // points anyway.
            m_Extent = new Rectangle(left, right, bottom, top);

            //total part num
            Int32 partsNum = br.ReadInt32();

            //total point num
            Int32 totalPoints = br.ReadInt32();

            //points num for each part
            int[] pointNumForEachPart = new int[partsNum];
            for (int i = 0; i < partsNum; i++)
            {
                pointNumForEachPart[i] = br.ReadInt32();
            }

            //coordinates
            for (int i = 0; i < partsNum; i++)
            {
                Points pts = new Points();
                for (int j = 0; j < pointNumForEachPart[i]; j++)
                {
                    Point pt = new Point();
                    pt.X = br.ReadDouble();
                    pt.Y = br.ReadDouble();
                    pts.Add(pt);
                }
                m_Parts.Add(pts);
            }
            // Closing the reader also closes the caller's stream.
            br.Close();
        }
        #endregion
    }
}
