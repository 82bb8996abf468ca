using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace VALREVIO.Database
{
    partial class ClsDatabase
    {
        /// <summary>
        /// The photos received from a tracker (saveImage, TBLImageOp) taken between two local times, oldest first.
        /// </summary>
        public List<DataStructure.ClsPhotoInfo> getImageOpList(string trackerid, DateTime beginLocalTime, DateTime endLocalTime)
        {
            // Both ends of BETWEEN are included. The bounds are written with "G" in the current
            // culture and go in without any time zone conversion.
            string sql = "SELECT SIM_NO,IMGNAME,IMGTIME,IMGDATA FROM " + Program.TABLE_IMAGEOP + " WHERE SIM_NO='" + trackerid.Replace("'", "''") + "'"
                + " AND IMGTIME BETWEEN '" + beginLocalTime.ToString("G") + "' AND '" + endLocalTime.ToString("G") + "' ORDER BY IMGTIME";
            List<DataStructure.ClsPhotoInfo> list = new List<DataStructure.ClsPhotoInfo>();
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                // An image that cannot be read ends the loop, but the photos read before it are
                // still returned.
                while (dr.Read())
                {
                    // ID and TrackerName are left unset here.
                    DataStructure.ClsPhotoInfo photo = new DataStructure.ClsPhotoInfo();
                    photo.TrackerID = dr["SIM_NO"].ToString();
                    photo.FileName = dr["IMGNAME"].ToString();
                    photo.SnapTime = Convert.ToDateTime(dr["IMGTIME"]);
                    // The MemoryStream stays open because GDI+ needs the stream for the whole life
                    // of the Image.
                    photo.ImageData = Image.FromStream(new MemoryStream((byte[])dr["IMGDATA"]));
                    list.Add(photo);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            finally
            {
                FinallyCloseDr(dr);
            }
            return list;
        }
    }
}
