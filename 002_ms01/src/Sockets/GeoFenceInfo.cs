/*
 * Holds a geofence rectangle as lower-left and upper-right corner coordinates.
 */
namespace VALREVIO.Sockets
{
    public struct GeoFenceInfo
    {
        public double Lower_Left_x { get; set; }
        public double Lower_Left_y { get; set; }
        public double Upper_Right_x { get; set; }
        public double Upper_Right_y { get; set; }
    }
}
