namespace VALREVIO.Map
{
    /// <summary>
    /// The map tool in use: the geo-fence tools draw a rectangle or a circle (centre, then a point on the rim).
    /// The values are passed to the map page's createPolygon/createCircle.
    /// </summary>
    public enum EnumToolType
    {
        /// <summary>
        /// 1–3 are undefined; the numbers are fixed because the map page receives them.
        /// </summary>
        Default = 0,
        GeoFence_InAlarm = 4,
        GeoFence_OutAlarm = 5,
        /// <summary>
        /// Radius_ tools draw circles; the others draw rectangles.
        /// </summary>
        Radius_GeoFence_InAlarm = 6,
        Radius_GeoFence_OutAlarm = 7,
        Radius_GeoFence_InOutAlarm = 8
    }
}
