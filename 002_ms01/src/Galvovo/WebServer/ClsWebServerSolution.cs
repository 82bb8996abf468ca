/*
 * Declares callback signatures for a circular fence (centre and integer radius) and a rectangular
 * fence given by its minimum and maximum bounds.
 */
namespace Galvovo.WebServer
{
    public delegate void DeleCirclGeoFence(double lat, double lng, int radius);
    public delegate void DeleGeoFence(double xmin, double ymin, double xmax, double ymax);

}
