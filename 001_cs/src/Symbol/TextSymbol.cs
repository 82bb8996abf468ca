/*
 * Adds horizontal and vertical alignment to the font, colour and rotation inherited from
 * BaseSymbol. Both alignments start at their enum's zero value, since no constructor sets them.
 */
using System.Windows.Forms;

namespace IMap.Symbol
{
    /// <summary>
    /// 传统绘符文本符号类。
    /// </summary>
    public class TextSymbol : BaseSymbol
    {
        /// <summary>
        /// 水平对齐属性。
        /// </summary>
        protected EnumHorizontalAlignment m_HAlign;

        /// <summary>
        /// 垂直对齐属性。
        /// </summary>
        protected EnumVerticalAlignment m_VAlign;

        #region 成员属性

        /// <summary>
        /// 水平对齐属性。
        /// </summary>
        public EnumHorizontalAlignment HAlign
        {
            get { return m_HAlign; }
            set { m_HAlign = value; }
        }

        /// <summary>
        /// 垂直对齐属性。
        /// </summary>
        public EnumVerticalAlignment VAlign
        {
            get { return m_VAlign; }
            set { m_VAlign = value; }
        }
        #endregion
    }
}
