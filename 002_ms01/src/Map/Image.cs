/*
 * Builds a marker image file name from a marker kind and a heading. The kind picks a prefix, then
 * the heading picks one of eight compass suffixes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace VALREVIO.Map
{
    public static class Image
    {
        public enum MWMarker
        {
            TrackerMarker,
            AlarmMarker,
            HistoryMarker
        }

        /// <summary>
        /// Each compass sector spans 45 degrees around its direction. For example, a heading of 100
        /// falls in 67.5 to 112.5, so a tracker marker gives arrowE.png.
        /// </summary>
        public static string GetImageUrlByDirectionAndType(short direction, MWMarker type)
        {
            // This stays empty for AlarmMarker, so an alarm marker yields only the suffix, such as
            // N.png.
            string imgurl = String.Empty;

            // Set type symbol
            if (type == MWMarker.TrackerMarker)
                imgurl = @"arrow";
            else if (type == MWMarker.HistoryMarker)
                imgurl = @"history";

            // set current direction symbol
            if (direction >= 337.5 || direction < 22.5)
                imgurl += @"N.png";
            else if (direction >= 22.5 && direction < 67.5)
                imgurl += @"NE.png";
            else if (direction >= 67.5 && direction < 112.5)
                imgurl += @"E.png";
            else if (direction >= 112.5 && direction < 157.5)
                imgurl += @"SE.png";
            else if (direction >= 157.5 && direction < 202.5)
                imgurl += @"S.png";
            else if (direction >= 202.5 && direction < 247.5)
                imgurl += @"SW.png";
            else if (direction >= 247.5 && direction < 292.5)
                imgurl += @"W.png";
            else if (direction >= 292.5 && direction < 337.5)
                imgurl += @"NW.png";

            // Negative headings and those of 337.5 or more all get the N suffix, because the first
            // direction test catches them.
            return imgurl;
        }
    }
}
