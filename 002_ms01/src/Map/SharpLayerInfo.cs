/*
 * Holds one map layer's settings as plain mutable properties with no logic, validation or
 * defaults, pairing a source file with System.Drawing styles and label settings.
 */
using System.Drawing;

namespace VALREVIO.Map
{
    internal class SharpLayerInfo
    {
        public string LayerName { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Nothing here checks that MaxVisable is not below MinVisable.
        /// </summary>
        public int MaxVisable { get; set; }
        public int MinVisable { get; set; }
        public SharpLayerType LayerType { get; set; }
        public Pen OutLineStyle { get; set; }
        public Brush FillStyle { get; set; }
        public Bitmap Symbol { get; set; }
        public PointF SymbolOffset { get; set; }
        /// <summary>
        /// An unset SymbolScale is 0, not 1, like any unassigned float property.
        /// </summary>
        public float SymbolScale { get; set; }
        public float SymbolRotation { get; set; }
        public SharpLabelInfo LabelInfo { get; set; }
    }
}
