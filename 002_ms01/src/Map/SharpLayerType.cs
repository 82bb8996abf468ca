namespace VALREVIO.Map
{
    /// <summary>
    /// The kind of a layer of ClsSharpMap's map.
    /// </summary>
    internal enum SharpLayerType
    {
        Point,
        Line,
        Polygon
    }
}
