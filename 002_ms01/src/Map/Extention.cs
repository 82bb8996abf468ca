/*
 * Map helpers for a DotSpatial map: a great-circle distance in kilometres, a pan that centres the
 * view on a latitude and longitude, and geofence drawing. The tool-type overload of DrawGeoFence
 * picks colours and a circle or rectangle shape, then calls the colour overload. That overload
 * replaces the caller's drawing layer through the ref parameter and uses GetDistance to size
 * circles.
 */
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace VALREVIO.Map
{
    public static class Extention
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static double rad(double d)
        {
            // Converts degrees to radians; for example, 180 gives π.
            return d * Math.PI / 180.0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            double radLat1 = rad(lat1);
            double radLat2 = rad(lat2);
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);

            // Haversine formula: the central angle between the two points, built from the
            // half-angle sines of the latitude and longitude differences.
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));
            // Scales the angle by a radius of 6378.137 km, so the result is in kilometres; a
            // 1-degree latitude difference gives about 111.3195.
            result = result * 6378.137;
            // Rounds to four decimal places, so 111.31949 becomes 1113194.9, then 1113195, then
            // 111.3195.
            result = Math.Round(result * 10000) / 10000;
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PanTo(double latitude, double longitude, DotSpatial.Controls.Map map)
        {
            // Coordinate takes x then y, so longitude goes first; p is the point's pixel position
            // in the map buffer.
            System.Drawing.Point p = map.MapFrame.ProjToBuffer(new Coordinate(longitude, latitude));
            Rectangle rect = map.MapFrame.View;
            // Moves the view so the point sits at its centre, keeping the same width and height;
            // with a 800x600 view and p at (500, 400), X and Y shift by +100.
            map.MapFrame.View = new Rectangle(rect.X + p.X - rect.Width / 2, rect.Y + p.Y - rect.Height / 2, rect.Width, rect.Height);
            // Recomputes the map extents from the moved view.
            map.MapFrame.ResetExtents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawGeoFence(DotSpatial.Controls.Map map, ref MapPolygonLayer layer, Coordinate startPoint, Coordinate stopPoint, EnumToolType toolType)
        {
            Color fill, stroke;
            bool isDrawRect = false;
            bool isRunDrawEvent = true;

            // Radius tool types draw a circle and the others draw a rectangle; any unlisted tool
            // type draws nothing and leaves layer unchanged.
            switch (toolType)
            {
                case EnumToolType.Radius_GeoFence_InAlarm:
                    {
                        fill = Color.FromArgb(128, Color.Red);
                        stroke = Color.Red;
                    }
                    break;
                case EnumToolType.Radius_GeoFence_InOutAlarm:
                    {
                        fill = Color.FromArgb(128, Color.Yellow);
                        stroke = Color.Yellow;
                    }
                    break;
                case EnumToolType.Radius_GeoFence_OutAlarm:
                    {
                        fill = Color.FromArgb(128, Color.LightGreen);
                        stroke = Color.Yellow;
                    }
                    break;
                case EnumToolType.GeoFence_InAlarm:
                    {
                        fill = Color.FromArgb(128, Color.Red);
                        stroke = Color.Red;
                        isDrawRect = true;
                    }
                    break;
                case EnumToolType.GeoFence_OutAlarm:
                    {
                        fill = Color.FromArgb(128, Color.Yellow);
                        stroke = Color.Yellow;
                        isDrawRect = true;
                    }
                    break;
                default:
                    fill = Color.FromArgb(128, Color.Yellow); stroke = Color.Yellow;
                    isRunDrawEvent = false;
                    break;
            }

            if (isRunDrawEvent)
            {
                // The line width is fixed at 2 pixels.
                DrawGeoFence(map, isDrawRect, ref layer, startPoint, stopPoint, fill, stroke, 2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawGeoFence(DotSpatial.Controls.Map map, bool isDrawRectangle, ref MapPolygonLayer layer, Coordinate startPoint, Coordinate stopPoint, Color fill, Color stroke, int width)
        {
            // Removes and disposes the previous layer first, so repeated calls with the same
            // reference keep only one fence on the map.
            if (layer != null)
            {

                map.MapFrame.DrawingLayers.Remove(layer);
                layer.Dispose();
            }

            if (isDrawRectangle == false)
            {
                // Coordinates hold longitude in X and latitude in Y; the circle is centred on
                // startPoint, and the distance to stopPoint is divided by 100 before it is passed
                // on.
                double dis = GetDistance(startPoint.Y, startPoint.X, stopPoint.Y, stopPoint.X);
                layer = Creation.CreateGSMCircle(startPoint.Y, startPoint.X, dis / 100.0, fill, stroke, width);
            }
            else
            {
                // startPoint and stopPoint serve as opposite corners of the rectangle.
                layer = Creation.CreateGSMRectangle(startPoint.Y, startPoint.X, stopPoint.Y, stopPoint.X, fill, stroke, width);
            }

            map.MapFrame.DrawingLayers.Add(layer);
            // Requests a redraw so the new layer is shown.
            map.MapFrame.Invalidate();
        }
    }
}
