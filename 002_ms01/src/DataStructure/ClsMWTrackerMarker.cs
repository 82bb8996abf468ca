using DotSpatial.Controls;

namespace DataStructure
{
    /// <summary>
    /// A device drawn on the shape map: its marker (with its label layer) and, when its position came from the
    /// cell tower, the circle of the tower's accuracy.
    /// </summary>
    public class ClsMWTrackerMarker
    {
        /// <summary>
        /// Both layers are fixed here and only TrackerID can change later. gsmCircle is stored as
        /// given, null included.
        /// </summary>
        public ClsMWTrackerMarker(MapPointLayer deviceMarker, MapPolygonLayer gsmCircle)
        {
            DeviceMarker = deviceMarker;
            GSMCircle = gsmCircle;
        }

        public string TrackerID { get; set; }

        public MapPointLayer DeviceMarker { get; private set; }

        public MapPolygonLayer GSMCircle { get; private set; }
    }
}
