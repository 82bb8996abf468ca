namespace VALREVIO.Map
{
    /// <summary>
    /// The kind of a layer of ClsSharpMap's map file.
    /// </summary>
    internal enum SharpLayerType
    {
        Point,
        Line,
        Polygon
    }
}
