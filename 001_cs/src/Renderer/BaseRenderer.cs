/*
 * Holds the settings that renderers share: the field to render by, a default symbol with a flag
 * for using it, a background flag, and two parallel arrays of values and symbols. It only stores
 * state, which subclasses and callers read. ValueCount must be set before Values or Symbols are
 * filled, because setting it allocates both arrays.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using IMap.Symbol;
using System.Drawing.Drawing2D;
using IMap.Shape;

namespace IMap.Renderer
{
    /// <summary>
    /// BaseRenderer
    /// </summary>
    public class BaseRenderer
    {
        /// <summary>
        /// 渲染字段属性
        /// </summary>
        protected string m_Field;
        /// <summary>
        /// 默认样式
        /// </summary>
        protected IMap.Symbol.BaseSymbol m_DefaultSymbol;

        /// <summary>
        /// 布尔变量
        /// </summary>
        protected bool m_bolUseDefault;

        /// <summary>
        /// 值。
        /// </summary>
        protected string[] m_Value;

        /// <summary>
        /// 样式。
        /// </summary>
        protected IMap.Symbol.BaseSymbol[] m_Symbol;

        /// <summary>
        /// 用于背景渲染的布尔属性。
        /// </summary>
        protected bool m_bolRenderBackground;

        /// <summary>
        /// 构造方法。
        /// </summary>
        public BaseRenderer()
        {
            // Defaults are an empty field name, a fresh BaseSymbol (black, 10-point font) and both
            // flags on. The value and symbol arrays stay null until ValueCount is set.
            m_Field = "";
            m_DefaultSymbol = new IMap.Symbol.BaseSymbol();
            m_bolUseDefault = true;
            m_bolRenderBackground = true;
        }
        /// <summary>
        /// 用于背景渲染的布尔属性。
        /// </summary>
        public bool RendererBackground
        {
            get { return m_bolRenderBackground; }
            set { m_bolRenderBackground = value; }
        }

        /// <summary>
        /// 渲染字段属性。
        /// </summary>
        public string Field
        {
            get { return m_Field; }
            set { m_Field = value; }
        }

        /// <summary>
        /// 默认样式
        /// </summary>
        public virtual IMap.Symbol.BaseSymbol DefaultSymbol
        {
            get
            {
                return m_DefaultSymbol;
            }
            set
            {
                m_DefaultSymbol = value;
            }
        }
        /// <summary>
        /// 布尔变量
        /// </summary>
        public bool UseDefault
        {
            get
            {
                return m_bolUseDefault;
            }
            set
            {
                m_bolUseDefault = value;
            }
        }
        /// <summary>
        /// 值属性
        /// </summary>
        public string[] Values
        {
            get
            {
                // Returns the array itself, so callers fill entries in place; it is null before
                // ValueCount is set.
                return m_Value;
            }
        }
        /// <summary>
        /// 样式属性
        /// </summary>
        public IMap.Symbol.BaseSymbol[] Symbols
        {
            get
            {
                return m_Symbol;
            }
        }
        /// <summary>
        /// 创建渲染，要先创建值的个数，继而创建值和样式的集合。
        /// </summary>
        public int ValueCount
        {
            get
            {
                // Throws NullReferenceException if read before ValueCount has ever been set.
                return m_Value.Length;
            }
            set
            {
                // Both arrays are reallocated with the same length, discarding any earlier values
                // and symbols, so entry i of Values lines up with entry i of Symbols. A negative
                // count throws OverflowException.
                m_Value = new string[value];
                m_Symbol = new BaseSymbol[value];
            }
        }
    }
}
