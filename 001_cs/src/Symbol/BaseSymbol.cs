/*
 * Holds text styling for symbols: a font, a colour and a whole-number rotation, each with plain
 * get and set access. A new symbol starts black, with a 10-point font named Ms Sans Serif and
 * rotation 0.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using IMap.Symbol;
using IMap.Shape;
using IMap.Renderer;

namespace IMap.Symbol
{
    /// <summary>
    /// 基本样式（字体，颜色，和旋转）。
    /// </summary>
    public class BaseSymbol
    {
        private Font m_Font;
        private Color m_Color;
        private int m_intRotation;

        /// <summary>
        /// 构造对象，用系统自带的字体格式以及默认的颜色构造。
        /// </summary>
        public BaseSymbol()
        {
            m_Color = Color.Black;
            // The size is in points by default. Each BaseSymbol creates its own Font instance, so
            // symbols share a font only if a caller assigns the same Font to several of them.
            m_Font = new Font("Ms Sans Serif", 10);
        }

        #region 成员属性

        /// <summary>
        /// 字体属性。
        /// </summary>
        public Font Font
        {
            get { return m_Font; }
            set { m_Font = value; }
        }

        /// <summary>
        /// 颜色属性。
        /// </summary>
        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// 旋转属性。
        /// </summary>
        public int Rotation
        {
            get { return m_intRotation; }
            set { m_intRotation = value; }
        }
        #endregion
    }
}
