using System.Drawing;

namespace VALREVIO.Map
{
    /// <summary>
    /// How a layer of ClsSharpMap's map is labelled (SharpLayerInfo.LabelInfo): the column of its features that holds
    /// the text, and the text's font and colour.
    /// </summary>
    internal class SharpLabelInfo
    {
        public string LabelColumn { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }
}
