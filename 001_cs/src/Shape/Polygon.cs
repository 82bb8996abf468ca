/*
 * Represents a polygon as a PolyLine whose parts are rings. IsPointIn runs an even-odd ray test on
 * each part through PointInFences and reports inside if any part contains the point. The distance
 * overloads return 0 as soon as a vertex of one shape lies inside the other. Otherwise they fall
 * back to the minimum segment-to-segment or segment-to-shape distance, and several simply hand the
 * call to the other shape's method.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;





namespace IMap.Shape
{
    /// <summary>
    /// Polygon类,继承PolyLine。
    /// </summary>
    public class Polygon : PolyLine
    {
        protected double m_Area;
        protected Point m_Centroid;


        /// <summary>
        /// 得到当前ShapePolygon到输入的Line之间的距离。
        /// </summary>
        /// <param name="line">输入的线段。</param>
        /// <returns>当前的ShapePolygon到输入的Line之间的距离。</returns>
        public double DistanceTo(Line line)
        {
            return line.DistanceTo(this);
        }
        /// <summary>
        /// 得到当前ShapePolygon到输入的pt之间的距离。
        /// </summary>
        /// <param name="pt">输入的点。</param>
        /// <returns>当前ShapePolygon到输入的pt之间的距离。</returns>
        public override double DistanceTo(Point pt)
        {
            // Because this is a Polygon, overload resolution picks Point.DistanceTo(Polygon),
            // which returns 0 for an inside point rather than the distance to the boundary.
            return pt.DistanceTo(this);
        }
        /// <summary>
        /// 得到当前ShapePolygon到输入的polyline之间的距离。
        /// </summary>
        /// <param name="polyline">输入的polyline。</param>
        /// <returns>当前ShapePolygon到输入的polyline之间的距离。</returns>
        public override double DistanceTo(PolyLine polyline)
        {
            // PolyLine.DistanceTo(Polygon) is virtual, so when a Polygon is passed as polyline,
            // the call ends up in DistanceTo(Polygon) below.
            return polyline.DistanceTo(this);
        }
        /// <summary>
        /// 得到当前ShapePolygon到输入的polygon之间的距离。
        /// </summary>
        /// <param name="polygon">输入的polygon。</param>
        /// <returns>当前ShapePolygon到输入的polygon之间的距离。</returns>
        public override double DistanceTo(Polygon polygon)
        {

            // Containment is checked in both directions, because a polygon lying wholly inside the
            // other has its vertices inside that one, but not the reverse.
            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 0; j < m_Parts[i].Count; j++)
                {
                    if (polygon.IsPointIn(m_Parts[i][j]))
                        return 0d;
                }
            }

            for (int i = 0; i < polygon.Parts.Count; i++)
            {
                for (int j = 0; j < polygon.Parts[i].Count; j++)
                {
                    if (this.IsPointIn(polygon.Parts[i][j]))
                        return 0d;
                }
            }


            // Edges that cross while every vertex lies outside the other shape are left to
            // Line.DistanceTo between segments.
            double minDis = Module.Infinity;
            //begin line by line calculation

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
        /// 得到当前ShapePolygon到输入的rectangle之间的距离。
        /// </summary>
        /// <param name="rect">输入的rectangl。</param>
        /// <returns>当前ShapePolygon到输入的rectangle之间的距离。</returns>
        public override double DistanceTo(Rectangle rect)
        {
            Point[] RectPointArray = new Point[4];

            RectPointArray[0] = new Point(rect.Left, rect.Bottom);
            RectPointArray[1] = new Point(rect.Left, rect.Top);
            RectPointArray[2] = new Point(rect.Right, rect.Top);
            RectPointArray[3] = new Point(rect.Right, rect.Bottom);

            // A rectangle corner inside the polygon, or a polygon vertex inside the rectangle,
            // means the shapes overlap and the distance is 0.
            for (int i = 0; i < 4; i++)
            {
                if (this.IsPointIn(RectPointArray[i]))
                    return 0d;
            }

            for (int i = 0; i < m_Parts.Count; i++)
            {
                for (int j = 0; j < m_Parts[i].Count; j++)
                {
                    Point p = m_Parts[i][j];
                    // Min and Max make the box test work whichever way Left/Right and Top/Bottom
                    // are ordered, and points on the edges count as inside.
                    if (p.X >= Math.Min(rect.Left, rect.Right) && p.X <= Math.Max(rect.Left, rect.Right) &&
                        p.Y >= Math.Min(rect.Top, rect.Bottom) && p.Y <= Math.Max(rect.Top, rect.Bottom))
                        return 0d;
                }
            }

            Line[] lineArray = new Line[4];

            lineArray[0] = new Line(RectPointArray[0], RectPointArray[1]);
            lineArray[1] = new Line(RectPointArray[1], RectPointArray[2]);
            lineArray[2] = new Line(RectPointArray[2], RectPointArray[3]);
            lineArray[3] = new Line(RectPointArray[3], RectPointArray[0]);

            double minDis = Module.Infinity;

            for (int i = 0; i < 4; i++)
            {
                // Each rectangle edge measures itself against the whole polygon.
                double dis = lineArray[i].DistanceTo(this);

                minDis = Math.Min(minDis, dis);
            }
            return minDis;



        }
        /// <summary>
        /// Even-odd ray cast that counts the edges crossed by a ray from the point toward +X; an
        /// odd count means inside. Index m wraps to 0, so the closing edge is always included.
        /// Horizontal edges are skipped, and the half-open Y test counts a vertex shared by two
        /// edges only once. For the square (0,0),(2,0),(2,2),(0,2) and point (1,1), only the right
        /// edge is crossed, at x=2, so the count is 1 and the point is inside.
        /// </summary>
        private bool PointInFences(PointF pnt1, PointF[] fencePnts)
        {
            int i = 0, j = 0;
            for (i = 0; i < fencePnts.Length; i++)
            {
                int m = (i == fencePnts.Length - 1) ? 0 : i + 1;
                if (fencePnts[i].Y != fencePnts[m].Y &&
                    ((pnt1.Y >= fencePnts[i].Y && pnt1.Y < fencePnts[m].Y) ||
                    (pnt1.Y >= fencePnts[m].Y && pnt1.Y < fencePnts[i].Y)) &&
                    pnt1.X < ((fencePnts[m].X - fencePnts[i].X) * (pnt1.Y - fencePnts[i].Y) / (fencePnts[m].Y - fencePnts[i].Y) + fencePnts[i].X)) j++;
            }
            return j % 2 > 0 ? true : false;
        }
        /// <summary>
        /// 判断输入的pt是否在当前polygon内。
        /// </summary>
        /// <param name="pt">输入的点。</param>
        /// <returns>在则为true，否则为false。</returns>
        public bool IsPointIn(Point pt)
        {
            for (int i = 0; i < m_Parts.Count; i++)
            {
                // Coordinates are narrowed to float, so results for points very near an edge
                // follow float precision.
                PointF p1 = new PointF((float)pt.X, (float)pt.Y);//转换为PointF，给方法的参数使用。
                PointF[] p2 = new PointF[m_Parts[i].Count];//转换为PointF，给方法的参数使用
                for (int j = 0; j < m_Parts[i].Count; j++) p2[j] = new PointF((float)m_Parts[i][j].X, (float)m_Parts[i][j].Y);
                bool b = PointInFences(p1, p2);
                // Each part is tested on its own, and the first part that encloses the point
                // returns true. If no part encloses it, the result is false.
                if (b == true) return true;
            }

            return false;
        }
        /// <summary>
        /// Polygon的构造方法.
        /// </summary>
        public Polygon() {

        }



    }
}
