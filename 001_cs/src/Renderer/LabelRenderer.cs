/*
 * Extends the base renderer with label options: whether duplicate values are labelled, a second
 * renderer for backgrounds, a draw-background flag, a mask colour with its on/off flag, and a
 * separate value field. Every member is a plain stored property with no checks.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using IMap.Symbol;
using System.Drawing.Drawing2D;
using IMap.Shape;

namespace IMap.Renderer
{
    /// <summary>
    /// 标签注记。 
    /// </summary>
    public class LabelRenderer :BaseRenderer
    {

        private bool m_bolAllowDuplicate;
        /// <summary>
        /// Null until assigned. It is held independently of the inherited RendererBackground flag.
        /// </summary>
        private BaseRenderer m_BackgroundRenderer;
        /// <summary>
        /// 重复值属性，repeated value
        /// </summary>
        public bool AllowDuplicate
        {
            get { return m_bolAllowDuplicate; }
            set { m_bolAllowDuplicate = value; }
        }
        /// <summary>
        /// 背景渲染
        /// </summary>
        public BaseRenderer BackgroundRenderer
        {
            get { return m_BackgroundRenderer; }
            set { m_BackgroundRenderer = value; }
        }

        private bool m_bolDrawBackgound;
        /// <summary>
        /// 绘制背景的属性值。
        /// </summary>
        public bool DrawBackground
        {
            get { return m_bolDrawBackgound; }
            set { m_bolDrawBackgound = value; }
        }
        /// <summary>
        /// Defaults to Color.Empty, and the flags in this class default to false until they are
        /// set.
        /// </summary>
        private Color m_MaskColor;
        /// <summary>
        /// 颜色。
        /// </summary>
        public Color MaskColor
        {
            get { return m_MaskColor; }
            set { m_MaskColor = value; }
        }

        private bool m_bolMaskLabel;
        /// <summary>
        /// 面具颜色属性。
        /// </summary>
        public bool MaskLabel
        {
            get { return m_bolMaskLabel; }
            set { m_bolMaskLabel = value; }
        }

        /// <summary>
        /// Separate from the inherited Field, so the two can name different fields.
        /// </summary>
        private string m_strValueFiled;
        /// <summary>
        /// 值属性
        /// </summary>
        public string ValueField
        {
            get { return m_strValueFiled; }
            set { m_strValueFiled = value; }
        }
    }
}
