/*
 * Draws device positions on a DotSpatial map and keeps one marker entry per tracker ID.
 * ShowDevicesInMap reads a device's location and details, picks an icon, erases any marker already
 * drawn for that ID, then calls DrawGISLayer. DrawGISLayer adds a point layer, its label layer
 * and, when GSM data is present, an accuracy circle to the map's drawing layers, and records them
 * in the marker list. ErasureExistTrackerMarker uses that list to find and remove those layers
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DotSpatial.Topology;
using DataStructure;

using DotSpatial.Symbology;
using System.Runtime.CompilerServices;
namespace VALREVIO.Map
{
    public class DeviceControl
    {
        private DotSpatial.Controls.Map _map;
        /// <summary>
        /// Each entry links a tracker ID to the layers drawn for it, so the layers can be removed
        /// later; ShowDevicesInMap erases before it draws, so each ID should appear at most once.
        /// </summary>
        private List<DataStructure.ClsMWTrackerMarker> _trackerMarkers = new List<ClsMWTrackerMarker>();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeviceControl(DotSpatial.Controls.Map map)
        {
            _map = map;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DrawGISLayer(string name, string id, double lati, double longi, string imgSrc, string gpsTime, string speed, ClsGSMLocationInfo gsmInfo)
        {
            // The coordinate takes longitude as X and latitude as Y, so the arguments are swapped
            // relative to the parameter order.
            DotSpatial.Topology.Point p = new DotSpatial.Topology.Point(new Coordinate(longi, lati));
            // The label reads as the name and speed on one line and the GPS time on the next, e.g.
            // "Car1(12.50km/h)" then the time.
            DotSpatial.Controls.MapLabelLayer infoLabel = Creation.CreateInfoLabel(string.Format("{0}({1}km/h)\n{2}", name, speed, gpsTime));
            DotSpatial.Controls.MapPointLayer pointl = Creation.CreatePointLayer(p, imgSrc, infoLabel);
           
            _map.MapFrame.DrawingLayers.Add(pointl);
            // The label layer is added as its own drawing layer after the point, so it must also
            // be removed separately.
            _map.MapFrame.DrawingLayers.Add(pointl.LabelLayer);

            ClsMWTrackerMarker t;
            if (gsmInfo != null)
            {
                // Half the accuracy is scaled by 360 over the constant to give a radius in
                // degrees; an accuracy of 1000 gives 500 * 360 / 40074784.2, about 0.00449.
                double r =Convert.ToDouble(gsmInfo.Accuracy)*0.5*360 / 40074784.20772212;//half of accuracy means radius
              
                DotSpatial.Controls.MapPolygonLayer gsmCircle = Creation.CreateGSMCircle(gsmInfo.Latitude, gsmInfo.Longitude,r,Color.FromArgb(100,Color.LightBlue),Color.Green,2);
                _map.MapFrame.DrawingLayers.Add(gsmCircle);
                t = new ClsMWTrackerMarker(pointl, gsmCircle);
            }
            else
            {
                t = new ClsMWTrackerMarker(pointl,null);
            }
            t.TrackerID = id;
            _trackerMarkers.Add(t);
            _map.MapFrame.Invalidate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ErasureExistTrackerMarker(string id)
        {
            foreach (ClsMWTrackerMarker tracker in _trackerMarkers)
            {
                if (tracker.TrackerID == id)
                {
                    _map.MapFrame.DrawingLayers.Remove(tracker.DeviceMarker);
                    _map.MapFrame.DrawingLayers.Remove(tracker.DeviceMarker.LabelLayer);
                    _map.MapFrame.DrawingLayers.Remove(tracker.GSMCircle);
                    _map.MapFrame.Invalidate();
                    _trackerMarkers.Remove(tracker);
                    // Leaving the loop right after Remove is required, because changing the list
                    // would make the foreach fail on its next step; only the first matching marker
                    // is removed.
                    break;
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowDevicesInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            string str_app_path = Application.StartupPath;
            string strTID;
            string strName;
            string strType;
            double lati;
            double longi;
            string strGPSValid;
            string strGPSTime;
            string strRecTime;
            string strSpeed;
            Int16 direc;
            string altitude;
            string strAlarm;
            string strState;
            string strImgsrc;
            strTID = trackerinfo.TrackerID;
            strName = ClsDeviceInfo.DeviceName;
            strType = ClsDeviceInfo.DeviceType.ToString();
            lati = trackerinfo.GpsInfo.Latitude;
            longi = trackerinfo.GpsInfo.Longitude;
            strGPSValid = trackerinfo.GpsInfo.GPSValid.ToString();
            // GPS and received times are converted to local time before formatting.
            strGPSTime = trackerinfo.GpsInfo.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            strRecTime = trackerinfo.GpsInfo.ReceivedTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            // The speed keeps two decimals, so 12.5 becomes "12.50".
            strSpeed = trackerinfo.GpsInfo.Speed.ToString("f2");
            direc = trackerinfo.GpsInfo.Direction;
            altitude = trackerinfo.GpsInfo.Alititude.ToString();
            strAlarm = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
            strState = trackerinfo.DeviceState.TrackerState;

            strImgsrc = string.Empty;
            // Any device type whose name contains "Base" or "HereLoc" gets the fixed base icon;
            // all others get an icon chosen by heading.
            if (strType.IndexOf("Base") != -1 || strType.IndexOf("HereLoc") != -1)//base station
            {
                strImgsrc = @"Resources\base.png";
            }
            else//tracker
            {
                strImgsrc = Image.GetImageUrlByDirectionAndType(direc, Image.MWMarker.TrackerMarker);
            }
            ErasureExistTrackerMarker(strTID);//erasure exist tracker before ploting its new maker
            this.DrawGISLayer(strName, strTID, lati, longi, strImgsrc, strGPSTime, strSpeed, trackerinfo.GSMBaseInfo);
        }
    }
  
}
