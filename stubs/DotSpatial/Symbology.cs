// Stand-in for DotSpatial.Symbology (DotSpatial 1.x), written for this project: the symbolizers keep their
// settings (the stand-in map draws lines in the line colour and width, and points as dots); a label scheme keeps
// its expression.
using System.Collections.Generic;
using System.Drawing;

namespace DotSpatial.Symbology
{
    public class LineSymbolizer
    {
        public LineSymbolizer(Color color, double width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; set; }

        public double Width { get; set; }
    }

    public class PolygonSymbolizer : LineSymbolizer
    {
        public PolygonSymbolizer(Color fillColor, Color outlineColor, double outlineWidth) : base(outlineColor, outlineWidth)
        {
            FillColor = fillColor;
        }

        public Color FillColor { get; set; }
    }

    public class PointSymbolizer
    {
        public PointSymbolizer(Image image, double size)
        {
            Image = image;
            Size = size;
        }

        public Image Image { get; private set; }

        public double Size { get; private set; }
    }

    public class LabelCategory
    {
        /// <summary>The label text; "[Field]" parts name attributes in DotSpatial, other text is shown as it is.</summary>
        public string Expression { get; set; }
    }

    public class LabelScheme
    {
        public LabelScheme()
        {
            Categories = new List<LabelCategory> { new LabelCategory() };
        }

        public List<LabelCategory> Categories { get; private set; }
    }
}
