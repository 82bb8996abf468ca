namespace VALREVIO.Map
{
    /// <summary>
    /// The map the program shows: the shape map (DotSpatial, MWControl) or the Google map page (ClsGoogleMap).
    /// </summary>
    public enum EnumMapType
    {
        /// <summary>
        /// ShapeMap is 0, the enum's default, so an unset value means the shape map.
        /// </summary>
        ShapeMap,
        GoogleMap
    }
}
