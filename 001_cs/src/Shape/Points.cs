/*
 * Stores an ordered list of Point references and caches their bounding rectangle. The Extent
 * getter computes the box once and keeps it. Every mutator here clears the cache so the next read
 * recomputes it, but changing X or Y on a stored Point directly does not clear it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using IMap.Symbol;
using IMap.Renderer;

namespace IMap.Shape
{
    /// <summary>
    /// Points类。
    /// </summary>
    public class Points
    {
        private ArrayList m_ptAL;
        /// <summary>
        /// Null means the cached box is stale or has never been computed.
        /// </summary>
        private Rectangle m_Extent;

        /// <summary>
        /// 对多个点进行查询，得到XY的最大值和最小值，.Extent会返回最终结果，即Extent中的Left ，Right ，Bottom和Top。
        /// </summary>
        public Rectangle Extent
        {
            get
            {

                // With no points, the box keeps its seed values: Left = Module.Infinity and Right
                // = -Module.Infinity, and likewise for Bottom and Top.
                if (m_Extent == null)
                {
                    double minX = Module.Infinity;
                    double maxX = -Module.Infinity;

                    double minY = Module.Infinity;
                    double maxY = -Module.Infinity;

                    for (int i = 0; i < m_ptAL.Count; i++)
                    {
                        Point pt = (Point)this.m_ptAL[i];

                        minX = Math.Min(minX, pt.X);
                        maxX = Math.Max(maxX, pt.X);
                        minY = Math.Min(minY, pt.Y);
                        maxY = Math.Max(maxY, pt.Y);
                    }

                    m_Extent = new Rectangle();
                    m_Extent.Left = minX;
                    m_Extent.Right = maxX;
                    // Y grows upward here: Top takes the largest Y and Bottom the smallest. For
                    // (1,5) and (3,2), the result is Left 1, Right 3, Top 5, Bottom 2.
                    m_Extent.Top = maxY;
                    m_Extent.Bottom = minY;
                    return m_Extent;
                }
                else
                    return m_Extent;
            }
        }
        /// <summary>
        /// 构造方法。
        /// </summary>
        public Points()
        {
            m_ptAL = new ArrayList();
        }

        #region 成员属性

        /// <summary>
        /// 点集合。
        /// </summary>
        public int Count
        {
            get
            {
                return m_ptAL.Count;
            }
        }


        /// <summary>
        /// 点对象增加方法。
        /// </summary>
        /// <param name="pt">输入pt对象。</param>
        public void Add(Point pt)
        {
            m_ptAL.Add(pt);
            m_Extent = null;
        }

        /// <summary>
        /// 点对象增加方法，用于一个点集合中的所有点加到另一个点集合的内部。
        /// </summary>
        /// <param name="pts"></param>
        public void Add(Points pts)
        {
            // Appends each point of pts in order through Add. The same Point objects then sit in
            // both collections; they are not copied.
            for (int i = 0; i < pts.Count; i++)
                Add(pts[i]);
        }

        /// <summary>
        /// 按索引值进行移除。
        /// </summary>
        /// <param name="index">移除数的索引值。</param>
        public void Remove(int index)
        {
            m_ptAL.RemoveAt(index);
            m_Extent = null;
        }
        /// <summary>
        /// 移除输入的点操作。
        /// </summary>
        /// <param name="pt">要移除的点。</param>
        public void Remove(Point pt)
        {
            // Removes only the first entry that is the same object, because Point does not
            // override Equals. Nothing is removed if the point is absent, but the cache is still
            // cleared.
            m_ptAL.Remove(pt);
            m_Extent = null;
        }
        /// <summary>
        /// 点集合内容的清空。
        /// </summary>
        public void Clear()
        {
            m_ptAL.Clear();
            m_Extent = null;
        }
        /// <summary>
        /// 通过索引返回和设置一个某个点对象。
        /// </summary>
        public Point this[int index]
        {
            get
            {
                return (Point)m_ptAL[index];
            }
            set
            {
                m_ptAL[index] = value;
                m_Extent = null;
            }
        }
        #endregion
    }
}
