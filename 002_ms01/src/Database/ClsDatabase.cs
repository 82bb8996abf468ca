/*
 * Reads and writes a GPS tracking store through OLE DB: tracker positions, alarms, devices, images
 * and user-defined expressions, plus a separate GSM base-station database. Each operation builds
 * its SQL by string concatenation and opens a fresh connection through getConnection or
 * getBaseIDConnection. It then either closes that connection itself or hands it to a reader opened
 * with CommandBehavior.CloseConnection, which FinallyCloseDr later closes. Apart from the
 * constructor, errors are mostly written to Debug output and turned into a neutral result such as
 * null, 0, false or an empty collection. Shared row mappers such as getTrackerInfoFromDataReader
 * serve the query methods. The analysis methods getPartInfo and getDistanceInfo walk history rows
 * with small flag-driven state machines to find stops and journeys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Globalization;
using System.Data.OleDb;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;

namespace VALREVIO.Database
{
    partial class ClsDatabase
    {
        /// <summary>
        /// Radius used by GetDistance; its unit becomes the unit of every distance returned, so
        /// 6378.137 gives kilometres.
        /// </summary>
        private const double EARTH_RADIUS = 6378.137;
        /// <summary>
        /// Connection string for the main tracking database; getConnection opens a new connection
        /// from it on each call.
        /// </summary>
        public string m_strConnection = "";
        /// <summary>
        /// Connection string for the separate base-station database, read by getBaseIDConnection.
        /// </summary>
        public string m_strBaseIDDBConnection = "";
        /// <summary>
        /// Opens and immediately closes a connection to each database, so a bad connection string
        /// or an unreachable database throws here, at construction, rather than showing up later as
        /// the null connections the helper methods return.
        /// </summary>
        public ClsDatabase(string strConnnection, string strBaseIDDBConnection)
        {
            m_strConnection = strConnnection;
            OleDbConnection conn = new OleDbConnection(m_strConnection);
            conn.Open();
            conn.Close();

            m_strBaseIDDBConnection = strBaseIDDBConnection;
            OleDbConnection baseidconn = new OleDbConnection(m_strBaseIDDBConnection);
            baseidconn.Open();
            baseidconn.Close();
        }

        /// <summary>
        /// Returns a newly opened connection to the main database, or null after logging when
        /// opening fails. The caller owns the connection and has to close it, either directly or
        /// through a reader created with CommandBehavior.CloseConnection.
        /// </summary>
        private OleDbConnection getConnection()
        {
            try
            {
                OleDbConnection conn = new OleDbConnection(m_strConnection);
                conn.Open();
                return conn;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Same contract as getConnection, but for the base-station database;
        /// saveBaseIDInfoToBaseInfoDatabase and getBaseIDInfo are its callers here.
        /// </summary>
        private OleDbConnection getBaseIDConnection()
        {
            try
            {
                OleDbConnection conn = new OleDbConnection(m_strBaseIDDBConnection);
                conn.Open();
                return conn;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Closes a reader if there is one. Because getReaderBySQL opens readers with
        /// CommandBehavior.CloseConnection, this also releases the reader's connection, and a null
        /// reader from a failed query is simply ignored.
        /// </summary>
        private void FinallyCloseDr(OleDbDataReader dr)
        {
            if (dr != null)
                dr.Close();
        }

        /// <summary>
        /// Maps a database null, or any value whose text is empty, to a zero value of the CLR type
        /// matching eDBType, and returns every other value unchanged. The boxed type matters
        /// because callers unbox the result directly. For DbType.Int32, a DBNull becomes a boxed
        /// int 0, so (int) on the result works, while a non-null column still has to be stored as
        /// Int32 for the same cast to succeed.
        /// </summary>
        protected object GetMayNullDBValue(object v, DbType eDBType)
        {
            object o = v;
            if (v == System.DBNull.Value || v.ToString() == "")
            {
                switch (eDBType)
                {
                    case DbType.Boolean:
                        o = false;
                        break;
                    case DbType.String:
                        o = "";
                        break;
                    case DbType.UInt32:
                        o = (uint)0;
                        break;
                    case DbType.Int16:
                        o = (short)0;
                        break;
                    case DbType.Int32:
                        o = (int)0;
                        break;
                    case DbType.Int64:
                        o = (long)0;
                        break;
                    case DbType.Single:
                        o = (float)0;
                        break;
                    case DbType.Double:
                        o = (double)0;
                        break;
                    case DbType.Decimal:
                        o = (decimal)0;
                        break;
                    // Empty date and time columns become a fixed DateTime, so callers such as
                    // getPhotoList receive a usable value instead of DBNull.
                    case DbType.DateTime:
                    case DbType.Time:
                        o = new DateTime(1970, 1, 1);
                        break;
                    // Types not listed, such as Guid or Binary, fall back to an empty string.
                    default:
                        o = "";
                        break;
                }
            }
            return o;
        }

        /// <summary>
        /// Runs a text query with a 60-second timeout and returns an open reader that owns its
        /// connection, so closing the reader closes the connection. Returns null when no connection
        /// could be opened or when execution throws.
        /// </summary>
        private OleDbDataReader getReaderBySQL(String SQLCommand)
        {
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                OleDbCommand cmd = new OleDbCommand(SQLCommand, conn);
                cmd.CommandTimeout = 60;
                cmd.CommandType = CommandType.Text;
                try
                {
                    // CloseConnection ties the connection's lifetime to the reader; callers
                    // release both through FinallyCloseDr.
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    return dr;
                }
                catch (Exception e)
                {
                    // No reader exists on this path to close the connection, so it is closed here
                    // before returning null.
                    conn.Close();
                    Debug.WriteLine(e.Message);
                    return null;
                }
                finally
                {
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Executes a query expected to return one Int32, such as SELECT COUNT(*), and returns it.
        /// Any failure, including a scalar of another type for the (int) cast, is logged and gives
        /// 0, so callers read 0 as no matching rows.
        /// </summary>
        private int RunScalarSQL(String sql)
        {
            OleDbCommand cmd;
            int rows = 0;
            OleDbConnection conn = getConnection();
            try
            {
                cmd = new OleDbCommand(sql, conn);
                // Direct unboxing: a COUNT result arrives as a boxed Int32, while a scalar of any
                // other type throws and ends in the catch.
                rows = (int)cmd.ExecuteScalar();
                return rows;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return rows;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Executes an INSERT, UPDATE or DELETE and returns the affected row count, or 0 after
        /// logging on failure. Callers test rows &gt; 0, so a failed statement and one that matched
        /// nothing look the same to them.
        /// </summary>
        private int RunNonQuerySQL(String sql)
        {
            OleDbCommand cmd;
            int rows = 0;
            OleDbConnection conn = getConnection();
            try
            {
                cmd = new OleDbCommand(sql, conn);
                rows = cmd.ExecuteNonQuery();
                return rows;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return rows;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Looks up a user whose loginname and stored password hash both match, with apostrophes
        /// doubled so they stay inside the SQL literals. Returns null when nothing matches or on
        /// any error; if several rows match, the loop overwrites the fields and the last row wins.
        /// </summary>
        public DataStructure.LoginUser checkLoginUserMD5Password(string username, string md5password)
        {
            String sql = "Select * from user_info WHERE loginname='" + username.Replace("'", "''") + "' AND usepassword='" + md5password.Replace("'", "''") + "'";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                // A null reader from getReaderBySQL makes HasRows throw, the catch returns null,
                // and FinallyCloseDr accepts the null.
                if (dr.HasRows)
                {
                    DataStructure.LoginUser user = new DataStructure.LoginUser();
                    while (dr.Read())
                    {
                        user.UserID = dr["loginname"].ToString();
                        user.PasswordMD5 = dr["usepassword"].ToString();
                        // The Power column has to hold a non-null Int32 for this unboxing cast, or
                        // the whole login returns null.
                        user.Power = (int)dr["Power"];
                        user.Email = dr["Email"].ToString();
                    }
                    return user;
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return null;
            }
            finally
            {
                FinallyCloseDr(dr);
            }

        }

        /// <summary>
        /// Hashes the plain password with Program.MD5 and the same 32 argument that
        /// updateNewPassword uses when storing, so both paths compare the same form of hash, then
        /// delegates.
        /// </summary>
        public DataStructure.LoginUser checkLoginUserNamePassword(string username, string password)
        {
            return checkLoginUserMD5Password(username, Program.MD5(password, 32));
        }

        /// <summary>
        /// Changes the stored hash only while the old password's hash still matches. A wrong old
        /// password therefore updates no row and returns false, and so does a database error.
        /// </summary>
        public bool updateNewPassword(string username, string newpassword, string oldpassword)
        {
            String sql = "UPDATE user_info SET usepassword='" + Program.MD5(newpassword, 32) + "' WHERE loginname='" + username.Replace("'", "''") + "' AND usepassword='" + Program.MD5(oldpassword, 32) + "'";
            int rows = RunNonQuerySQL(sql);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds a 26-column INSERT for a location record. The column list and the value list are
        /// positional, so a new column has to be added at the same place in both. Dates use the "G"
        /// pattern and numbers plain ToString, both under the current thread culture, which
        /// reloadFromBackupDB sets to en-US before it calls this.
        /// </summary>
        private String getInsertSqlCommand(string tablename, DataStructure.ClsLocationInfo trackerinfo)
        {
            String sql = "Insert " + tablename + "(TrackerID,RecvTime,GPSTime,Longitude,Latitude,Speed,Alitidute,Direction,HDop,GPSValid,TrackerState,Voltage1,Voltage2,Alarm,BaseID,";
            sql += "SatelliteNumber,GSMSinal,Journey,RunTime,Voltage3,Voltage4,Voltage5,Voltage6,Voltage7,Voltage8,RFID)";
            sql += " Values ";
            sql += "('" + trackerinfo.TrackerID + "'";
            // RecvTime is stamped with the current UTC time when the text is built, not taken from
            // trackerinfo; saveAlarmInfoToTable uses the record's own ReceivedTime instead.
            sql += ",'" + DateTime.Now.ToUniversalTime().ToString("G") + "'";
            sql += ",'" + trackerinfo.GpsInfo.GPSTime.ToString("G") + "'";
            sql += "," + trackerinfo.GpsInfo.Longitude.ToString();
            sql += "," + trackerinfo.GpsInfo.Latitude.ToString();
            sql += "," + trackerinfo.GpsInfo.Speed.ToString();
            sql += "," + trackerinfo.GpsInfo.Alititude.ToString();
            sql += "," + trackerinfo.GpsInfo.Direction.ToString();
            sql += "," + trackerinfo.GpsInfo.HDOP.ToString();
            // bool.ToString yields True or False, the same literal form getHistoryTrackerInfo
            // filters with in GPSValid=True.
            sql += "," + trackerinfo.GpsInfo.GPSValid.ToString();
            sql += ",'" + trackerinfo.DeviceState.TrackerState + "'";
            sql += "," + trackerinfo.DeviceState.Voltage1.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage2.ToString();
            // The alarm enum is stored as its integer value, and getTrackerInfoFromDataReader
            // casts it back with (EnumAlarm)(int).
            sql += "," + ((int)trackerinfo.DeviceState.Alarm).ToString();
            sql += ",'" + trackerinfo.BaseID + "'";
            sql += "," + trackerinfo.GpsInfo.SatelliteNumber.ToString();
            sql += "," + trackerinfo.GSMSignal.ToString();
            sql += "," + trackerinfo.Journey.ToString();
            sql += "," + trackerinfo.RunTime.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage3.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage4.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage5.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage6.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage7.ToString();
            sql += "," + trackerinfo.DeviceState.Voltage8.ToString();
            sql += ",'" + trackerinfo.DeviceState.RFID + "')";
            return sql;
        }

        /// <summary>
        /// Builds an UPDATE that rewrites a tracker's last-location row, matched by TrackerID, with
        /// the same fields and formatting as getInsertSqlCommand; RecvTime is again the current UTC
        /// time.
        /// </summary>
        private String getUpdateSqlCommand(string tablename, DataStructure.ClsLocationInfo trackerinfo)
        {
            string sql = "UPDATE " + tablename + " SET ";
            sql += "RecvTime='" + DateTime.Now.ToUniversalTime().ToString("G") + "'";
            sql += ",GPSTime='" + trackerinfo.GpsInfo.GPSTime.ToString("G") + "'";
            sql += ",Latitude=" + trackerinfo.GpsInfo.Latitude.ToString();
            sql += ",Longitude=" + trackerinfo.GpsInfo.Longitude.ToString();
            sql += ",Speed=" + trackerinfo.GpsInfo.Speed.ToString();
            sql += ",Alitidute=" + trackerinfo.GpsInfo.Alititude.ToString();
            sql += ",Direction=" + trackerinfo.GpsInfo.Direction.ToString();
            sql += ",HDop=" + trackerinfo.GpsInfo.HDOP.ToString();
            sql += ",GPSValid=" + trackerinfo.GpsInfo.GPSValid.ToString();
            sql += ",TrackerState='" + trackerinfo.DeviceState.TrackerState + "'";
            sql += ",Voltage1=" + trackerinfo.DeviceState.Voltage1.ToString();
            sql += ",Voltage2=" + trackerinfo.DeviceState.Voltage2.ToString();
            // Alarm is written only when Program.hasEmergencyAlarm accepts the value, so ordinary
            // reports leave a stored emergency in place; completeAlarm is the method here that
            // sets it back to 0.
            if (Program.hasEmergencyAlarm(trackerinfo.DeviceState.Alarm))
            {
                sql += ",Alarm=" + ((int)trackerinfo.DeviceState.Alarm).ToString();
            }
            sql += ",BaseID='" + trackerinfo.BaseID + "'";
            sql += ",SatelliteNumber=" + trackerinfo.GpsInfo.SatelliteNumber.ToString();
            sql += ",GSMSinal=" + trackerinfo.GSMSignal.ToString();
            sql += ",Journey=" + trackerinfo.Journey.ToString();
            sql += ",RunTime=" + trackerinfo.RunTime.ToString();
            sql += ",Voltage3=" + trackerinfo.DeviceState.Voltage3.ToString();
            sql += ",Voltage4=" + trackerinfo.DeviceState.Voltage4.ToString();
            sql += ",Voltage5=" + trackerinfo.DeviceState.Voltage5.ToString();
            sql += ",Voltage6=" + trackerinfo.DeviceState.Voltage6.ToString();
            sql += ",Voltage7=" + trackerinfo.DeviceState.Voltage7.ToString();
            sql += ",Voltage8=" + trackerinfo.DeviceState.Voltage8.ToString();
            sql += ",RFID='" + trackerinfo.DeviceState.RFID + "'";
            sql += " WHERE TrackerID='" + trackerinfo.TrackerID + "'";
            return sql;
        }

        /// <summary>
        /// Appends one history row per call with no duplicate check, so saving the same report
        /// twice stores two rows.
        /// </summary>
        public bool saveGpsInfoToHistoryTable(DataStructure.ClsLocationInfo trackerinfo)
        {
            String sql = getInsertSqlCommand(Program.TABLE_LOCATIONHISTORY, trackerinfo);
            int rows = RunNonQuerySQL(sql);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Keeps one last-location row per tracker: a COUNT by TrackerID picks UPDATE when a row
        /// exists and INSERT otherwise. The count and the write each run on their own connection
        /// through RunScalarSQL and RunNonQuerySQL.
        /// </summary>
        public bool saveGpsInfoToLastTable(DataStructure.ClsLocationInfo trackerinfo)
        {
            String sql = "SELECT count(*) from " + Program.TABLE_LASTLOCATION + " where TrackerID='" + trackerinfo.TrackerID + "'";
            int rows = RunScalarSQL(sql);
            if (rows > 0)
            {
                sql = getUpdateSqlCommand(Program.TABLE_LASTLOCATION, trackerinfo);
            }
            else
            {
                sql = getInsertSqlCommand(Program.TABLE_LASTLOCATION, trackerinfo);
            }
            rows = RunNonQuerySQL(sql);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Caches GSM base-station coordinates in the base-station database. Returns 1 after a
        /// successful write or when the cached row is still fresh, and 0 on failure or when no
        /// connection could be opened. Two COUNT queries on one command select among three cases:
        /// no row inserts one, a row older than a month is refreshed, a recent row is left alone.
        /// </summary>
        public int saveBaseIDInfoToBaseInfoDatabase(DataStructure.ClsLocationInfo trackerinfo)
        {
            string sql = "SELECT COUNT(*) FROM " + Program.TABLE_BASEIDINFO_GSM + " WHERE BaseID='" + trackerinfo.BaseID + "'";
            OleDbConnection conn = getBaseIDConnection();
            if (conn != null)
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    int count = (int)cmd.ExecuteScalar();
                    if (count == 0)
                    {
                        // New rows start with Uploaded false; the refresh branch below leaves
                        // Uploaded unchanged.
                        sql = "INSERT INTO " + Program.TABLE_BASEIDINFO_GSM + "(COUNTRY_CODE,BaseID,Latitude,Longitude,Altitude,Accuracy,UpdateTime,Uploaded)";
                        sql += " Values ";
                        sql += "('" + trackerinfo.BaseCountryCode + "'";
                        sql += ",'" + trackerinfo.BaseID + "'";
                        sql += "," + trackerinfo.GSMBaseInfo.Latitude.ToString();
                        sql += "," + trackerinfo.GSMBaseInfo.Longitude.ToString();
                        sql += "," + trackerinfo.GSMBaseInfo.Altitude.ToString();
                        sql += "," + trackerinfo.GSMBaseInfo.Accuracy.ToString();
                        // UpdateTime uses local DateTime.Now, and both one-month checks (here and
                        // in getBaseIDInfo) also compare against local time, so writer and readers
                        // use the same clock.
                        sql += ",'" + DateTime.Now.ToString("G") + "'";
                        sql += ",false)";
                        cmd.CommandText = sql;
                        int rows = cmd.ExecuteNonQuery();
                        if (rows > 0)
                            return 1;
                        else
                            return 0;
                    }
                    else
                    {
                        // Freshness test: a row counts as fresh when UpdateTime is at or after now
                        // minus one calendar month. A row written 20 days ago is fresh and kept as
                        // is; one written 40 days ago fails and is refreshed.
                        sql = "SELECT count(*) from " + Program.TABLE_BASEIDINFO_GSM + " where BaseID= '" + trackerinfo.BaseID + "' AND UpdateTime >='" + DateTime.Now.AddMonths(-1).ToString("G") + "'";
                        cmd.CommandText = sql;
                        count = (int)cmd.ExecuteScalar();
                        if (count == 0)
                        {
                            sql = "UPDATE " + Program.TABLE_BASEIDINFO_GSM;
                            sql += " SET Latitude=" + trackerinfo.GSMBaseInfo.Latitude.ToString();
                            sql += ",Longitude=" + trackerinfo.GSMBaseInfo.Longitude.ToString();
                            sql += ",Altitude=" + trackerinfo.GSMBaseInfo.Altitude.ToString();
                            sql += ",Accuracy=" + trackerinfo.GSMBaseInfo.Accuracy.ToString();
                            sql += ",UpdateTime='" + DateTime.Now.ToString("G") + "'";
                            sql += " WHERE BaseID='" + trackerinfo.BaseID + "'";
                            cmd.CommandText = sql;
                            int rows = cmd.ExecuteNonQuery();
                            if (rows > 0)
                                return 1;
                            else
                                return 0;
                        }
                        else
                        {
                            // A fresh row means nothing is written, yet the call still reports
                            // success.
                            return 1;
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine(e.Message);
                    return 0;
                }
                finally
                {
                    conn.Close();
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns cached coordinates for a base station only when its row was updated within the
        /// last month, the same threshold saveBaseIDInfoToBaseInfoDatabase uses. Returns null for
        /// stale or missing rows, on read errors and when no connection could be opened.
        /// </summary>
        public DataStructure.ClsGSMLocationInfo getBaseIDInfo(string baseid)
        {
            OleDbConnection conn = getBaseIDConnection();
            if (conn != null)
            {
                String query = "SELECT Latitude,Longitude,Uploaded,Accuracy,Altitude FROM " + Program.TABLE_BASEIDINFO_GSM + " where BaseID='" + baseid + "' AND UpdateTime >='" + DateTime.Now.AddMonths(-1).ToString("G") + "'";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                // The reader owns the connection through CloseConnection, so dr.Close in the
                // finally block also closes the connection.
                OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read.
                        dr.Read();
                        DataStructure.ClsGSMLocationInfo gsmbaseinfo = new DataStructure.ClsGSMLocationInfo();
                        gsmbaseinfo.Latitude = Convert.ToDouble(dr["Latitude"]);
                        gsmbaseinfo.Longitude = Convert.ToDouble(dr["Longitude"]);
                        gsmbaseinfo.Uploaded = Convert.ToBoolean(dr["Uploaded"]);
                        gsmbaseinfo.Accuracy = Convert.ToInt32(dr["Accuracy"]);
                        gsmbaseinfo.Altitude = Convert.ToInt32(dr["Altitude"]);
                        return gsmbaseinfo;
                    }
                    else
                        return null;
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                    return null;
                }
                finally
                {
                    dr.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// Inserts one alarm row, taking RecvTime from the alarm's own ReceivedTime. Booleans are
        /// written as 0 or 1 through Convert.ToInt32, the form queryAlarmInfo compares with
        /// Completed=0. Returns true when a row was written.
        /// </summary>
        public bool saveAlarmInfoToTable(DataStructure.ClsAlarmInfo alarminfo)
        {
            String sql = "Insert " + Program.TABLE_ALARM + "(TrackerID,RecvTime,GPSTime,Longitude,Latitude,Speed,Alitidute,Direction,Alarm,GPSValid,Completed,Code,Data,Location,BaseID,";
            sql += "SatelliteNumber,GSMSinal,Journey,RunTime,RFID)";
            sql += " Values ";
            sql += "('" + alarminfo.TrackerId + "'";
            sql += ",'" + alarminfo.GPSInfo.ReceivedTime.ToString("G") + "'";
            sql += ",'" + alarminfo.GPSInfo.GPSTime.ToString("G") + "'";
            sql += "," + alarminfo.GPSInfo.Longitude.ToString();
            sql += "," + alarminfo.GPSInfo.Latitude.ToString();
            sql += "," + alarminfo.GPSInfo.Speed.ToString();
            sql += "," + alarminfo.GPSInfo.Alititude.ToString();
            sql += "," + alarminfo.GPSInfo.Direction.ToString();
            // Convert.ToInt32 on the enum yields its underlying integer, matching what
            // getAlarmInfoFromDataReader converts back.
            sql += "," + Convert.ToInt32(alarminfo.DeviceState.Alarm).ToString();
            sql += "," + Convert.ToInt32(alarminfo.GPSInfo.GPSValid).ToString();
            sql += "," + Convert.ToInt32(alarminfo.Completed).ToString();
            sql += ",'" + alarminfo.Code + "'";
            sql += ",'" + alarminfo.Data + "'";
            sql += ",'" + alarminfo.Location + "'";
            sql += ",'" + alarminfo.BaseID + "'";
            sql += "," + alarminfo.GPSInfo.SatelliteNumber.ToString();
            sql += "," + alarminfo.GSMSignal.ToString();
            sql += "," + alarminfo.Journey.ToString();
            sql += "," + alarminfo.RunTime.ToString();
            sql += ",'" + alarminfo.DeviceState.RFID + "')";

            int rows = RunNonQuerySQL(sql);

            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reports whether the last-location table has a row for the tracker; a failed count also
        /// gives false, since RunScalarSQL then returns 0.
        /// </summary>
        public bool hastraker(string trackerid)
        {
            trackerid = trackerid.Replace("'", "''");
            String sql = "SELECT count(*) from " + Program.TABLE_LASTLOCATION + " where TrackerID='" + trackerid + "'";
            int rows = RunScalarSQL(sql);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Single-id wrapper: passes a one-element array to the list overload and returns its first
        /// match, or null when nothing matched or the query failed.
        /// </summary>
        public DataStructure.ClsLocationInfo getLastTrackerInfo(string trackerid)
        {
            List<DataStructure.ClsLocationInfo> list = getLastTrackerInfo(new String[] { trackerid });
            if (list.Count > 0)
                return list[0];
            else
                return null;
        }

        /// <summary>
        /// Shared row mapper for the last-location and history queries; the reader has to expose
        /// the location columns plus tracker_name and tracker_type_id from the device table.
        /// Directly cast columns such as Alitidute, GPSTime, Speed and Latitude need a non-null
        /// value of exactly that type, or the cast throws; columns passed through GetMayNullDBValue
        /// turn DBNull into 0.
        /// </summary>
        DataStructure.ClsLocationInfo getTrackerInfoFromDataReader(OleDbDataReader dr)
        {
            DataStructure.ClsLocationInfo trackerinfo = new DataStructure.ClsLocationInfo();
            trackerinfo.TrackerID = dr["TrackerID"].ToString();
            trackerinfo.GpsInfo.Alititude = (int)dr["Alitidute"];
            trackerinfo.GpsInfo.Direction = Convert.ToInt16(dr["Direction"]);
            trackerinfo.GpsInfo.GPSTime = (DateTime)dr["GPSTime"];
            trackerinfo.GpsInfo.ReceivedTime = (DateTime)dr["RecvTime"];
            trackerinfo.GpsInfo.Speed = (double)dr["Speed"];
            trackerinfo.GpsInfo.HDOP = (double)dr["HDop"];
            trackerinfo.GpsInfo.Latitude = (double)dr["Latitude"];
            trackerinfo.GpsInfo.Longitude = (double)dr["Longitude"];
            // tracker_type_id is null for rows without a device under the LEFT JOIN in
            // getAllLocationDictionary, and GetMayNullDBValue turns that into type 0.
            trackerinfo.GpsInfo.Type = (int)GetMayNullDBValue(dr["tracker_type_id"], DbType.Int32);
            trackerinfo.GpsInfo.GPSValid = Convert.ToBoolean(dr["GPSValid"]);
            trackerinfo.DeviceState.TrackerState = dr["TrackerState"].ToString();
            // DBNull.ToString returns an empty string, so a missing device name becomes an empty
            // name.
            trackerinfo.DeviceState.TrackerName = dr["tracker_name"].ToString();
            trackerinfo.Journey = (int)GetMayNullDBValue(dr["Journey"], DbType.Int32);
            trackerinfo.RunTime = (int)GetMayNullDBValue(dr["RunTime"], DbType.Int32);
            trackerinfo.GSMSignal = (int)GetMayNullDBValue(dr["GSMSinal"], DbType.Int32);
            trackerinfo.GpsInfo.SatelliteNumber = (int)GetMayNullDBValue(dr["SatelliteNumber"], DbType.Int32);
            trackerinfo.DeviceState.Voltage1 = (double)GetMayNullDBValue(dr["Voltage1"], DbType.Double);
            trackerinfo.DeviceState.Voltage2 = (double)GetMayNullDBValue(dr["Voltage2"], DbType.Double);
            trackerinfo.DeviceState.Voltage3 = (double)GetMayNullDBValue(dr["Voltage3"], DbType.Double);
            trackerinfo.DeviceState.Voltage4 = (double)GetMayNullDBValue(dr["Voltage4"], DbType.Double);
            trackerinfo.DeviceState.Voltage5 = (double)GetMayNullDBValue(dr["Voltage5"], DbType.Double);
            trackerinfo.DeviceState.Voltage6 = (double)GetMayNullDBValue(dr["Voltage6"], DbType.Double);
            trackerinfo.DeviceState.Voltage7 = (double)GetMayNullDBValue(dr["Voltage7"], DbType.Double);
            trackerinfo.DeviceState.Voltage8 = (double)GetMayNullDBValue(dr["Voltage8"], DbType.Double);
            // The stored integer is unboxed as int and then cast to the enum, so the Alarm column
            // has to be a non-null Int32.
            trackerinfo.DeviceState.Alarm = (DataStructure.EnumAlarm)(int)dr["Alarm"];
            trackerinfo.BaseID = dr["BaseID"].ToString();
            return trackerinfo;
        }

        /// <summary>
        /// Returns the location with the latest RecvTime among trackers that have a device row.
        /// With no rows, or on error, it returns a new empty ClsLocationInfo rather than null, so a
        /// null check cannot detect the no-data case.
        /// </summary>
        public DataStructure.ClsLocationInfo getLastLocationInfo()
        {
            String sql = "SELECT TOP 1 A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LASTLOCATION + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id ORDER BY A.RecvTime DESC";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                DataStructure.ClsLocationInfo location = new DataStructure.ClsLocationInfo();
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                }
                return location;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new DataStructure.ClsLocationInfo();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Loads every last-location row keyed by TrackerID. The LEFT JOIN keeps trackers without a
        /// device row, and their name and type come back empty and 0. Unlike the other
        /// last-location readers, this one does not call SplitDeviceState.
        /// </summary>
        public Dictionary<string, DataStructure.ClsLocationInfo> getAllLocationDictionary()
        {
            Dictionary<string, DataStructure.ClsLocationInfo> dictionary = new Dictionary<string, DataStructure.ClsLocationInfo>();
            String sql = "SELECT A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LASTLOCATION + " A LEFT JOIN " + Program.TABLE_DEVICE + " B ON A.TrackerID = B.tracker_id";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                DataStructure.ClsLocationInfo location;
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                    // Dictionary.Add throws on a repeated TrackerID, and the catch then returns a
                    // new empty dictionary, discarding every row already read.
                    dictionary.Add(location.TrackerID, location);
                }
                return dictionary;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new Dictionary<string, DataStructure.ClsLocationInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Loads all last locations for trackers with a device row, sorted by tracker name. Returns
        /// an empty list on error or when no reader could be opened.
        /// </summary>
        public List<DataStructure.ClsLocationInfo> getLastTrackerInfo()
        {
            String sql = "SELECT A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LASTLOCATION + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id ORDER BY B.tracker_name";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsLocationInfo> list = new List<DataStructure.ClsLocationInfo>();
                DataStructure.ClsLocationInfo location;
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                    // Galvovo.ClsGPSTrans.SplitDeviceState receives the stored TrackerState text
                    // together with the DeviceState object of the same record.
                    Galvovo.ClsGPSTrans.SplitDeviceState(location.DeviceState.TrackerState, location.DeviceState);
                    list.Add(location);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsLocationInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Loads last locations for the given tracker ids; each id is escaped in place, so the
        /// caller's array is modified. An empty array adds no filter and returns every joined row.
        /// </summary>
        public List<DataStructure.ClsLocationInfo> getLastTrackerInfo(string[] trackerid)
        {
            String sql = "SELECT A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LASTLOCATION + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id";

            for (int i = 0; i < trackerid.Length; i++)
            {
                trackerid[i] = trackerid[i].Replace("'", "''");
                if (i == 0)
                {
                    sql = sql + " AND A.TrackerID='" + trackerid[i] + "'";
                }
                else
                {
                    // AND binds tighter than OR, so each later branch repeats the join condition.
                    // For ids a and b the clause reads A.TrackerID = B.tracker_id AND
                    // A.TrackerID='a' OR A.TrackerID = B.tracker_id AND A.TrackerID='b'.
                    sql = sql + " OR A.TrackerID = B.tracker_id AND A.TrackerID='" + trackerid[i] + "'";
                }
            }
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsLocationInfo> list = new List<DataStructure.ClsLocationInfo>();
                DataStructure.ClsLocationInfo location;
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                    Galvovo.ClsGPSTrans.SplitDeviceState(location.DeviceState.TrackerState, location.DeviceState);
                    list.Add(location);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsLocationInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Same query as the parameterless getLastTrackerInfo, keyed by TrackerID; a repeated
        /// TrackerID makes Add throw and the method returns an empty dictionary.
        /// </summary>
        public Dictionary<string, DataStructure.ClsLocationInfo> getAllLastTrackerInfoDictionary()
        {
            String sql = "SELECT A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LASTLOCATION + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id ORDER BY B.tracker_name";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                Dictionary<string, DataStructure.ClsLocationInfo> dictionary = new Dictionary<string, DataStructure.ClsLocationInfo>();
                DataStructure.ClsLocationInfo location;
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                    Galvovo.ClsGPSTrans.SplitDeviceState(location.DeviceState.TrackerState, location.DeviceState);
                    dictionary.Add(location.TrackerID, location);
                }
                return dictionary;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new Dictionary<string, DataStructure.ClsLocationInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Dictionary form of getLastTrackerInfo(string[]) with the same in-place escaping and OR
        /// chaining. An empty array returns all joined rows, and a repeated TrackerID empties the
        /// result.
        /// </summary>
        public Dictionary<string, DataStructure.ClsLocationInfo> getLastTrackerInfoDictionary(string[] trackerid)
        {
            String sql = "SELECT A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LASTLOCATION + " A, " + Program.TABLE_DEVICE +  " B WHERE A.TrackerID = B.tracker_id";
            for (int i = 0; i < trackerid.Length; i++)
            {
                trackerid[i] = trackerid[i].Replace("'", "''");
                if (i == 0)
                {
                    sql = sql + " AND A.TrackerID='" + trackerid[i] + "'";
                }
                else
                {
                    sql = sql + " OR A.TrackerID = B.tracker_id AND A.TrackerID='" + trackerid[i] + "'";
                }
            }
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                Dictionary<string, DataStructure.ClsLocationInfo> dictionary = new Dictionary<string, DataStructure.ClsLocationInfo>();
                DataStructure.ClsLocationInfo location;
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                    Galvovo.ClsGPSTrans.SplitDeviceState(location.DeviceState.TrackerState, location.DeviceState);
                    dictionary.Add(location.TrackerID, location);
                }
                return dictionary;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new Dictionary<string, DataStructure.ClsLocationInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Convenience overload that passes isDASC true, so rows come back newest GPSTime first.
        /// </summary>
        public List<DataStructure.ClsLocationInfo> getHistoryTrackerInfo(string trackerid, string trackername, DateTime beginGMTTime,DateTime endGMTTime, bool needgpsvalid)
        {
            return getHistoryTrackerInfo(trackerid, trackername, beginGMTTime, endGMTTime, needgpsvalid, true);
        }

        /// <summary>
        /// Reads history rows between two GPSTime bounds, both inclusive. An empty trackerid or
        /// trackername skips that filter, so both empty returns every tracker with a device row.
        /// needgpsvalid keeps only rows with GPSValid true, and isDASC true sorts descending while
        /// false sorts ascending, the order backupHistoryDB requests.
        /// </summary>
        public List<DataStructure.ClsLocationInfo> getHistoryTrackerInfo(string trackerid, string trackername, DateTime beginGMTTime,DateTime endGMTTime, bool needgpsvalid,bool isDASC)
        {
            trackerid = trackerid.Replace("'", "''");
            trackername = trackername.Replace("'", "''");
            string sql = "SELECT A.*,B.tracker_name,B.tracker_type_id from " + Program.TABLE_LOCATIONHISTORY +  " A, " + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id";
            if (trackerid.Length > 0)
            {
                sql = sql + " AND TrackerID='" + trackerid + "'";
            }
            if (trackername.Length > 0)
            {
                sql = sql + " AND tracker_name='" + trackername + "'";
            }
            if (needgpsvalid)
            {
                sql = sql + " AND GPSValid=True";
            }
            // Bounds are formatted with the current culture's "G" pattern and compared as text
            // literals, the same way the insert statements write GPSTime.
            sql = sql + " AND GPSTime >='" + beginGMTTime.ToString("G") + "'";
            sql = sql + " AND GPSTime <='" + endGMTTime.ToString("G") + "'";
            if (isDASC)
            {
                sql = sql + " ORDER BY GPSTime DESC";
            }
            else
            {
                sql = sql + " ORDER BY GPSTime";
            }
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsLocationInfo> list = new List<DataStructure.ClsLocationInfo>();
                DataStructure.ClsLocationInfo location;
                while (dr.Read())
                {
                    location = getTrackerInfoFromDataReader(dr);
                    Galvovo.ClsGPSTrans.SplitDeviceState(location.DeviceState.TrackerState, location.DeviceState);
                    list.Add(location);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsLocationInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Maps a device row. The reader has to return tracker_id, tracker_password, tracker_name,
        /// sim_number and tracker_type_id, and tracker_type_id has to be a non-null Int32 for the
        /// enum cast.
        /// </summary>
        private DataStructure.ClsDeviceInfo getDeviceInfoFromDataReader(OleDbDataReader dr)
        {
            DataStructure.ClsDeviceInfo deviceinfo = new DataStructure.ClsDeviceInfo();
            deviceinfo.DeviceID = dr["tracker_id"].ToString();
            deviceinfo.DevicePassword = dr["tracker_password"].ToString();
            deviceinfo.DeviceName = dr["tracker_name"].ToString();
            deviceinfo.DeviceType = (DataStructure.EnumDeviceType)(int)(dr["tracker_type_id"]);
            deviceinfo.DeviceSIMNO = dr["sim_number"].ToString();
            return deviceinfo;
        }

        /// <summary>
        /// Finds a device by exact name; null means no match or an error.
        /// </summary>
        public DataStructure.ClsDeviceInfo getDeviceInfoByName(string trackername)
        {
            trackername = trackername.Replace("'", "''");
            string sql = "SELECT A.tracker_id,A.tracker_password,A.tracker_name,A.sim_number,A.tracker_type_id from " + Program.TABLE_DEVICE + " A WHERE A.tracker_name='" + trackername + "'";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                DataStructure.ClsDeviceInfo deviceinfo = null;
                while (dr.Read())
                {
                    // When several devices share the name, each row overwrites the last, so the
                    // final row read wins.
                    deviceinfo = getDeviceInfoFromDataReader(dr);
                }
                return deviceinfo;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return null;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Looks up a device by SIM number; null means no match or an error, and the last matching
        /// row wins.
        /// </summary>
        public DataStructure.ClsDeviceInfo getDeviceInfoBySIMNumber(string SIMNumber)
        {
            SIMNumber = SIMNumber.Replace("'", "''");
            if (SIMNumber.Length > 7)
            {
                // Keeps only the last seven characters: 12345678901 is looked up as 5678901, and
                // the comparison with sim_number is exact.
                SIMNumber = SIMNumber.Substring(SIMNumber.Length - 7, 7);
            }
            string sql = "SELECT A.tracker_id,A.tracker_password,A.tracker_name,A.sim_number,A.tracker_type_id from " + Program.TABLE_DEVICE + " A WHERE A.sim_number='" + SIMNumber + "'";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                DataStructure.ClsDeviceInfo deviceinfo = null;
                while (dr.Read())
                {
                    deviceinfo = getDeviceInfoFromDataReader(dr);
                }
                return deviceinfo;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return null;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Single-id wrapper over getDeviceInfo(string[]); returns null when nothing matched.
        /// </summary>
        public DataStructure.ClsDeviceInfo getDeviceInfo(string trackerid)
        {
            string[] ids = new string[] { trackerid };
            List<DataStructure.ClsDeviceInfo> list = getDeviceInfo(ids);
            if (list.Count > 0)
                return list[0];
            else
                return null;
        }

        /// <summary>
        /// All devices sorted by name, or an empty list on error.
        /// </summary>
        public List<DataStructure.ClsDeviceInfo> getAllDeviceInfo()
        {
            string sql = "SELECT A.tracker_id,A.tracker_password,A.tracker_name,A.sim_number,A.tracker_type_id from " + Program.TABLE_DEVICE + " A ORDER BY A.tracker_name";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsDeviceInfo> list = new List<DataStructure.ClsDeviceInfo>();
                DataStructure.ClsDeviceInfo deviceinfo;
                while (dr.Read())
                {
                    deviceinfo = getDeviceInfoFromDataReader(dr);
                    list.Add(deviceinfo);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsDeviceInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Uses WHERE for the first id and OR for each later one, escaping the ids in place in the
        /// caller's array. An empty array produces no WHERE and returns every device.
        /// </summary>
        public List<DataStructure.ClsDeviceInfo> getDeviceInfo(string[] trackerid)
        {
            string sql = "SELECT A.tracker_id,A.tracker_password,A.tracker_name,A.sim_number,A.tracker_type_id from " + Program.TABLE_DEVICE + " A";
            for (int i = 0; i < trackerid.Length; i++)
            {
                trackerid[i] = trackerid[i].Replace("'", "''");
                if (i == 0)
                {
                    sql = sql + " WHERE A.tracker_id='" + trackerid[i] + "'";
                }
                else
                {
                    sql = sql + " OR A.tracker_id='" + trackerid[i] + "'";
                }
            }
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsDeviceInfo> list = new List<DataStructure.ClsDeviceInfo>();
                DataStructure.ClsDeviceInfo deviceinfo;
                while (dr.Read())
                {
                    deviceinfo = getDeviceInfoFromDataReader(dr);
                    list.Add(deviceinfo);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsDeviceInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Maps an alarm row joined with tracker_name. Nullable Code and Data become empty strings
        /// through GetMayNullDBValue. Latitude, Longitude and Speed are unboxed directly and have
        /// to be non-null doubles, while the other columns go through Convert.
        /// </summary>
        private DataStructure.ClsAlarmInfo getAlarmInfoFromDataReader(OleDbDataReader dr)
        {
            DataStructure.ClsAlarmInfo tmpalarm = new DataStructure.ClsAlarmInfo();
            tmpalarm.DeviceState.Alarm = (DataStructure.EnumAlarm)Convert.ToInt32(dr["Alarm"]);
            tmpalarm.GPSInfo.Alititude = Convert.ToInt32(dr["Alitidute"]);
            tmpalarm.Code = GetMayNullDBValue(dr["Code"], DbType.String).ToString();
            tmpalarm.Completed = Convert.ToBoolean(dr["Completed"]);
            tmpalarm.Data = GetMayNullDBValue(dr["Data"], DbType.String).ToString();
            tmpalarm.GPSInfo.Direction = Convert.ToInt16(dr["Direction"]);
            tmpalarm.GPSInfo.GPSValid = Convert.ToBoolean(dr["GPSValid"]);
            tmpalarm.GPSInfo.GPSTime = Convert.ToDateTime(dr["GPSTime"]);
            tmpalarm.GPSInfo.Latitude = (double)dr["Latitude"];
            tmpalarm.GPSInfo.Longitude = (double)dr["Longitude"];
            tmpalarm.GPSInfo.ReceivedTime = Convert.ToDateTime(dr["RecvTime"]);
            tmpalarm.GPSInfo.Speed = (double)dr["Speed"];
            tmpalarm.TrackerId = dr["TrackerID"].ToString();
            tmpalarm.TrackerName = dr["tracker_name"].ToString();
            tmpalarm.Location = dr["Location"].ToString();
            tmpalarm.BaseID = dr["BaseID"].ToString();
            tmpalarm.DeviceState.RFID = dr["RFID"].ToString();
            return tmpalarm;
        }

        /// <summary>
        /// Returns the newest lastcount alarms by RecvTime for trackers that have a device row;
        /// lastcount is placed directly after TOP.
        /// </summary>
        public List<DataStructure.ClsAlarmInfo> getLastAlarmInfo(int lastcount)
        {
            String sql = "SELECT TOP " + lastcount.ToString() + " A.*,B.tracker_name from " + Program.TABLE_ALARM + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id ORDER BY A.RecvTime DESC";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsAlarmInfo> list = new List<DataStructure.ClsAlarmInfo>();
                DataStructure.ClsAlarmInfo alarm;
                while (dr.Read())
                {
                    alarm = getAlarmInfoFromDataReader(dr);
                    list.Add(alarm);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsAlarmInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Searches alarms by optional tracker id, tracker name and alarm type within an inclusive
        /// GPSTime range, newest first.
        /// </summary>
        public List<DataStructure.ClsAlarmInfo> queryAlarmInfo(string trackerid, string trackername, DataStructure.EnumAlarm alarmtype, DateTime dtGMTbegin, DateTime dtGMTend)
        {
            trackerid = trackerid.Replace("'", "''");
            trackername = trackername.Replace("'", "''");
            string sql = "SELECT A.*,B.tracker_name from " + Program.TABLE_ALARM + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id";
            if (trackerid.Length > 0)
            {
                sql = sql + " AND TrackerID='" + trackerid + "'";
            }
            if (trackername.Length > 0)
            {
                sql = sql + " AND tracker_name='" + trackername + "'";
            }
            // EnumAlarm.NoAlarm means no type filter is added.
            if (alarmtype != DataStructure.EnumAlarm.NoAlarm)
            {
                sql = sql + " AND Alarm=" + Convert.ToInt32(alarmtype).ToString();
            }
            sql = sql + " AND GPSTime BETWEEN '" + dtGMTbegin.ToString("G") + "' AND '" + dtGMTend.ToString("G") + "'";
            // Because AND binds tighter than OR, this branch is an alternative to the whole filter
            // above. It adds every alarm in the same time range whose Completed is 0, whatever its
            // tracker, name or type.
            sql = sql + " OR (A.TrackerID = B.tracker_id AND Completed=0 AND GPSTime BETWEEN '" + dtGMTbegin.ToString("G") + "' AND '" + dtGMTend.ToString("G") + "')";
            sql = sql + " ORDER BY GPSTime DESC";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsAlarmInfo> list = new List<DataStructure.ClsAlarmInfo>();
                DataStructure.ClsAlarmInfo alarm;
                while (dr.Read())
                {
                    alarm = getAlarmInfoFromDataReader(dr);
                    list.Add(alarm);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsAlarmInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Marks every alarm of the tracker completed and sets its last-location Alarm to 0. The
        /// two statements run independently, so the reset happens even when no alarm row matched.
        /// The reset is needed because getUpdateSqlCommand never writes a non-emergency Alarm
        /// value.
        /// </summary>
        public void completeAlarm(string trackerid)
        {
            trackerid = trackerid.Replace("'", "''");
            string sql = "UPDATE " + Program.TABLE_ALARM + " SET Completed=True WHERE TrackerID='" + trackerid + "'";
            RunNonQuerySQL(sql);
            RunNonQuerySQL("UPDATE " + Program.TABLE_LASTLOCATION + " SET Alarm=0 WHERE TrackerID='" + trackerid + "'");
        }

        /// <summary>
        /// Returns true as soon as one tracker's last location carries an alarm that
        /// Program.hasEmergencyAlarm accepts. Returns false when none does or when loading failed,
        /// since the load then yields an empty list.
        /// </summary>
        public bool hasEmergencyForAllTracker()
        {
            List<DataStructure.ClsLocationInfo> lstinfo = getLastTrackerInfo();
            foreach (DataStructure.ClsLocationInfo info in lstinfo)
            {
                if (Program.hasEmergencyAlarm(info.DeviceState.Alarm))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes history rows in an inclusive GPSTime range. With both trackerid and trackername
        /// empty, rows of every tracker in the range are deleted.
        /// </summary>
        public void deleteHistoryDB(DateTime dtGMTbegin, DateTime dtGMTend, string trackerid, string trackername)
        {
            trackerid = trackerid.Replace("'", "''");
            trackername = trackername.Replace("'", "''");
            if (trackername.Length > 0)
            {
                // A non-empty trackername is resolved to a device id and takes precedence over
                // trackerid; an unknown name returns without deleting anything.
                DataStructure.ClsDeviceInfo device = getDeviceInfoByName(trackername);
                if (device == null)
                    return;
                trackerid = device.DeviceID;
            }
            // WHERE 1=1 lets each optional condition be appended beginning with AND.
            string sql = "DELETE FROM " + Program.TABLE_LOCATIONHISTORY + " WHERE 1=1";
            if (trackerid.Length > 0)
            {
                sql = sql + " AND TrackerID='" + trackerid + "'";
            }
            sql = sql + " AND GPSTime BETWEEN '" + dtGMTbegin.ToString("G") + "' AND '" + dtGMTend.ToString("G") + "'";
            RunNonQuerySQL(sql);
        }

        /// <summary>
        /// Copies history rows in the range, oldest first and regardless of GPSValid, into the
        /// history table of the backup file opened through the Jet OLE DB 4.0 provider; the file
        /// has to contain that table already. Failing to open the file returns false.
        /// </summary>
        public bool backupHistoryDB(DateTime dtGMTbegin, DateTime dtGMTend, string trackerid, string trackername, string backupfilename)
        {
            List<DataStructure.ClsLocationInfo> lstinfo = getHistoryTrackerInfo(trackerid, trackername, dtGMTbegin, dtGMTend, false, false);
            string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + backupfilename + ";Extended Properties=;";
            OleDbConnection conn = new OleDbConnection(connectionstring);
            try
            {
                conn.Open();
                if (conn != null)
                {
                    //Inert a record;
                    bool success = true;
                    foreach (DataStructure.ClsLocationInfo info in lstinfo)
                    {
                        // Rows go through getInsertSqlCommand, so each copy's RecvTime is the time
                        // of the backup rather than the stored value.
                        string query = getInsertSqlCommand(Program.TABLE_LOCATIONHISTORY, info);
                        OleDbCommand cmd = new OleDbCommand(query, conn);
                        try
                        {
                            int rows = cmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            Debug.WriteLine(e.Message);
                            // A failed row marks the whole result false, but the loop keeps
                            // copying the remaining rows.
                            success = false;
                        }
                    }
                    return success;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Reads every row of the backup file's history table into memory and inserts the rows into
        /// the main database. Returns true once the main connection is open, even if some inserts
        /// failed. Returns false when either database cannot be read or opened.
        /// </summary>
        public bool reloadFromBackupDB(string backupfilename)
        {
            // The thread culture stays en-US after this method returns, which also changes how
            // later SQL text from this thread formats dates and numbers.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + backupfilename + ";Extended Properties=;";
            OleDbConnection conn = new OleDbConnection(connectionstring);
            try
            {
                conn.Open();
                if (conn != null)
                {
                    //Get all data from Database;
                    String query = "SELECT * from " + Program.TABLE_LOCATIONHISTORY;
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    OleDbDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        List<DataStructure.ClsLocationInfo> list = new List<DataStructure.ClsLocationInfo>();
                        while (dr.Read())
                        {
                            DataStructure.ClsLocationInfo trackerinfo = new DataStructure.ClsLocationInfo();
                            // Mapping errors are logged per row; the partly filled object is still
                            // added to the list, keeping whatever fields were read before the
                            // failing column.
                            try
                            {
                                trackerinfo.TrackerID = dr["TrackerID"].ToString();
                                trackerinfo.GpsInfo.Alititude = (int)dr["Alitidute"];
                                trackerinfo.GpsInfo.Direction = Convert.ToInt16(dr["Direction"]);
                                trackerinfo.GpsInfo.GPSTime = (DateTime)dr["GPSTime"];
                                trackerinfo.GpsInfo.ReceivedTime = (DateTime)dr["RecvTime"];
                                trackerinfo.GpsInfo.Speed = (double)dr["Speed"];
                                trackerinfo.GpsInfo.HDOP = (double)dr["HDop"];
                                trackerinfo.GpsInfo.Latitude = (double)dr["Latitude"];
                                trackerinfo.GpsInfo.Longitude = (double)dr["Longitude"];
                                trackerinfo.GpsInfo.GPSValid = Convert.ToBoolean(dr["GPSValid"]);
                                trackerinfo.DeviceState.TrackerState = dr["TrackerState"].ToString();
                                trackerinfo.DeviceState.Alarm = (DataStructure.EnumAlarm)(int)dr["Alarm"];
                                trackerinfo.BaseID = dr["BaseID"].ToString();
                                trackerinfo.Journey = (int)GetMayNullDBValue(dr["Journey"], DbType.Int32);
                                trackerinfo.RunTime = (int)GetMayNullDBValue(dr["RunTime"], DbType.Int32);
                                trackerinfo.GSMSignal = (int)GetMayNullDBValue(dr["GSMSinal"], DbType.Int32);
                                trackerinfo.GpsInfo.SatelliteNumber = (int)GetMayNullDBValue(dr["SatelliteNumber"], DbType.Int32);
                                trackerinfo.DeviceState.Voltage1 = (double)GetMayNullDBValue(dr["Voltage1"], DbType.Double);
                                trackerinfo.DeviceState.Voltage2 = (double)GetMayNullDBValue(dr["Voltage2"], DbType.Double);
                                trackerinfo.DeviceState.Voltage3 = (double)GetMayNullDBValue(dr["Voltage3"], DbType.Double);
                                trackerinfo.DeviceState.Voltage4 = (double)GetMayNullDBValue(dr["Voltage4"], DbType.Double);
                                trackerinfo.DeviceState.Voltage5 = (double)GetMayNullDBValue(dr["Voltage5"], DbType.Double);
                                trackerinfo.DeviceState.Voltage6 = (double)GetMayNullDBValue(dr["Voltage6"], DbType.Double);
                                trackerinfo.DeviceState.Voltage7 = (double)GetMayNullDBValue(dr["Voltage7"], DbType.Double);
                                trackerinfo.DeviceState.Voltage8 = (double)GetMayNullDBValue(dr["Voltage8"], DbType.Double);
                            }
                            catch (Exception e)
                            {
                                System.Diagnostics.Debug.WriteLine(e.Message);
                            }
                            list.Add(trackerinfo);
                        }
                        // Inserts go through a separate connection to the main database, opened
                        // only after the whole backup has been read.
                        OleDbConnection conn1 = getConnection();
                        if (conn1 != null)
                        {
                            OleDbCommand comm = new OleDbCommand();
                            comm.Connection = conn1;
                            // All inserts share one command and run inside a transaction that is
                            // committed and replaced in batches.
                            comm.Transaction = conn1.BeginTransaction();
                            for (int i = 0; i < list.Count; i++)
                            {
                                DataStructure.ClsLocationInfo trackerinfo = list[i];
                                String SQLCommand = getInsertSqlCommand(Program.TABLE_LOCATIONHISTORY, trackerinfo);
                                try
                                {
                                    comm.CommandText = SQLCommand;
                                    comm.ExecuteNonQuery();
                                }
                                catch (Exception e)
                                {
                                    // A failed insert is logged and skipped inside the open
                                    // transaction, and the batch carries on.
                                    System.Diagnostics.Debug.WriteLine(e.Message);
                                }
                                // Commits whenever i is a multiple of 5000, including i = 0. With
                                // 12001 rows, the commits come after rows 0, 5000 and 10000, and
                                // the final commit below covers rows 10001 to 12000.
                                if (i % 5000 == 0)
                                {
                                    comm.Transaction.Commit();
                                    comm.Transaction = conn1.BeginTransaction();
                                }
                            }
                            if (comm.Transaction != null)
                                comm.Transaction.Commit();
                            return true;
                        }
                        else
                            return false;
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                        return false;
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Counts one tracker's history rows in a time range by speed band and returns six labelled
        /// totals, or an empty list when the range has no rows or the query fails.
        /// </summary>
        public List<DataStructure.ClsSpeed> getSpeedDistributingInfo(string DeviceID, DateTime fromtime, DateTime totime)
        {
            DeviceID = DeviceID.Replace("'", "''");
            List<DataStructure.ClsSpeed> speedlist = new List<DataStructure.ClsSpeed>();
            DataStructure.ClsSpeed tmpspeed = new DataStructure.ClsSpeed();
            string sql = "SELECT Speed from " + Program.TABLE_LOCATIONHISTORY + " where TrackerID= '" + DeviceID + "'" + " AND GPSTime <= '" + totime.ToString("G") + "'" + " AND GPSTime >= '" + fromtime.ToString("G") + "'";
            int speed1 = 0;
            int speed2 = 0;
            int speed3 = 0;
            int speed4 = 0;
            int speed5 = 0;
            int speed6 = 0;
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                while (dr.Read())
                {
                    double speed = Convert.ToDouble(dr["Speed"]);
                    // Bands are closed at the top: 20 counts in 0-20, 20.5 in 20-40, and exactly
                    // 100 in 80-100. A negative speed matches no band and is not counted.
                    if (speed >= 0 && speed <= 20)
                    {
                        speed1++;
                    }
                    else if (speed > 20 && speed <= 40)
                    {
                        speed2++;
                    }
                    else if (speed > 40 && speed <= 60)
                    {
                        speed3++;
                    }
                    else if (speed > 60 && speed <= 80)
                    {
                        speed4++;
                    }
                    else if (speed > 80 && speed <= 100)
                    {
                        speed5++;
                    }
                    else if (speed > 100)
                    {
                        speed6++;
                    }
                }
                // HasRows still reports whether the result had rows after the loop has consumed
                // them, so an empty range returns an empty list instead of six zero totals.
                if (dr.HasRows)
                {
                    DataStructure.ClsSpeed[] speeclass = new DataStructure.ClsSpeed[6];
                    speeclass[0] = new DataStructure.ClsSpeed();
                    speeclass[0].SpeedSegment = "0－20";
                    speeclass[0].Total = speed1;
                    speeclass[1] = new DataStructure.ClsSpeed();
                    speeclass[1].SpeedSegment = "20-40";
                    speeclass[1].Total = speed2;
                    speeclass[2] = new DataStructure.ClsSpeed();
                    speeclass[2].SpeedSegment = "40-60";
                    speeclass[2].Total = speed3;
                    speeclass[3] = new DataStructure.ClsSpeed();
                    speeclass[3].SpeedSegment = "60-80";
                    speeclass[3].Total = speed4;
                    speeclass[4] = new DataStructure.ClsSpeed();
                    speeclass[4].SpeedSegment = "80-100";
                    speeclass[4].Total = speed5;
                    speeclass[5] = new DataStructure.ClsSpeed();
                    speeclass[5].SpeedSegment = ">100";
                    speeclass[5].Total = speed6;
                    speedlist.Add(speeclass[0]);
                    speedlist.Add(speeclass[1]);
                    speedlist.Add(speeclass[2]);
                    speedlist.Add(speeclass[3]);
                    speedlist.Add(speeclass[4]);
                    speedlist.Add(speeclass[5]);
                }
                return speedlist;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return speedlist;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        // <summary>
        // 获得停车点统计信息
        // </summary>
        // <param name="fromtime">起始时间</param>
        // <param name="totime">结束时间</param>
        public List<DataStructure.ClsPark> getPartInfo(DateTime fromtime, DateTime totime, string[] deviceIDs, string id, int min)
        {
            // Per-device scan state, reset before each device. timelist collects stop start times,
            // stoptimelist stop end times, and location the lat,lon of each stop start, all as
            // delimited text. pre is true while inside a stop and cur is true while moving.
            bool isPreInfo = false;
            string timelist = "";
            string stoptimelist = "";
            string location = "";
            string[] coordeinate = null;
            bool pre = false;
            bool cur = true;
            int total = 0;
            string[] starttime = null;
            string[] endtime = null;
            string deviceids = "";

            // Escapes each id in place and joins the ids into a quoted IN list, so a and b give
            // 'a','b'. The same escaped ids reach the DataView RowFilter below, whose expressions
            // also double apostrophes.
            for (int j = 0; j < deviceIDs.Length; j++)
            {
                deviceIDs[j] = deviceIDs[j].Replace("'", "''");
                if (j == 0)
                {
                    deviceids = deviceids + "'" + deviceIDs[j].ToString() + "'";
                }
                else
                {
                    deviceids = deviceids + ",'" + deviceIDs[j].ToString() + "'";
                }
            }
            List<DataStructure.ClsPark> list = new List<DataStructure.ClsPark>();

            string sql = "SELECT A.TrackerID,A.GPSTime,A.Speed,A.Latitude,A.Longitude from " + Program.TABLE_LOCATIONHISTORY + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id";
            // A non-empty id restricts the query to that tracker and selects the single-device
            // branch below; otherwise the IN list is used.
            if (id.Length > 0)
            {
                sql = sql + " AND A.TrackerID='" + id + "'";
            }
            else
            {
                sql = sql + " AND A.TrackerID IN (" + deviceids + ")";
            }

            sql = sql + " AND A.GPSTime BETWEEN '" + fromtime.ToString("G") + "' AND '" + totime.ToString("G") + "'";

            // The whole result is loaded into a DataSet so it can be split per device with a
            // DataView. The SELECT order TrackerID, GPSTime, Speed, Latitude, Longitude fixes
            // ItemArray indices 0 to 4 used below.
            OleDbConnection conn = getConnection();
            DataSet data = new DataSet();
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);

            try
            {
                adapter.Fill(data, "history");
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                // A failing Fill returns the still empty list.
                return list;
            }
            if (id == "")
            {
                foreach (string device in deviceIDs)
                {
                    isPreInfo = false;
                    timelist = "";
                    stoptimelist = "";
                    location = "";
                    coordeinate = null;
                    pre = false;
                    cur = true;
                    total = 0;
                    starttime = null;
                    endtime = null;

                    using (System.Data.DataView myview = new System.Data.DataView())
                    {
                        try
                        {
                            myview.Table = data.Tables[0];
                            // Picks this device's rows out of the shared table.
                            myview.RowFilter = "TrackerID='" + device + "'";
                            foreach (System.Data.DataRowView view in myview)
                            {
                                // Start of a stop: a speed that rounds to 3 or less while not
                                // already stopped records its time and position. Convert.ToInt16
                                // rounds to nearest with ties to even, so 3.4 counts as stopped,
                                // while 3.5 becomes 4 and does not.
                                if (!isPreInfo && !pre && Convert.ToInt16(view.Row.ItemArray[2]) <= 3)
                                {
                                    timelist = timelist + view.Row.ItemArray[1].ToString() + ",";
                                    location = location + view.Row.ItemArray[3] + "," + view.Row.ItemArray[4] + "|";
                                    pre = true;
                                    cur = false;
                                }
                                else if (Convert.ToInt16(view.Row.ItemArray[2]) > 5 && !cur)
                                {
                                    // End of a stop: a speed that rounds above 5 while stopped
                                    // records the end time. Rounded speeds of 4 and 5 change
                                    // neither state, and a fast row before any stop is ignored
                                    // because cur starts true.
                                    pre = false;
                                    isPreInfo = false;
                                    cur = true;
                                    stoptimelist = stoptimelist + view.Row.ItemArray[1].ToString() + ",";
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Debug.WriteLine(e.Message);
                        }
                    }
                    // Drops the trailing delimiter and splits the text, so start times, end times
                    // and coordinates line up by index.
                    if (location.Length > 0)
                    {
                        location = location.Substring(0, location.Length - 1);
                        coordeinate = location.Split('|');
                    }
                    if (timelist.Length > 0)
                    {
                        timelist = timelist.Substring(0, timelist.Length - 1);
                        starttime = timelist.Split(',');
                    }
                    if (stoptimelist.Length > 0)
                    {
                        stoptimelist = stoptimelist.Substring(0, stoptimelist.Length - 1);
                        endtime = stoptimelist.Split(',');
                    }
                    if (endtime != null && starttime != null)
                    {
                        // Only complete stops count: a stop still open at the end of the data has
                        // a start but no end, and taking the shorter length drops it.
                        total = endtime.Length > starttime.Length ? starttime.Length : endtime.Length;
                    }

                    for (int i = 0; i < total; i++)
                    {
                        // Stop length in whole minutes after rounding; only stops longer than 3
                        // minutes are kept, so one from 10:00 to 10:07 gives 7 and is kept.
                        int timepart = Convert.ToInt32((Convert.ToDateTime(endtime[i]) - Convert.ToDateTime(starttime[i])).TotalMinutes);
                        if (timepart > 3)
                        {
                            DataStructure.ClsPark tmpPark = new DataStructure.ClsPark();
                            tmpPark.Startime = Convert.ToDateTime(starttime[i]);
                            tmpPark.EndTime = Convert.ToDateTime(endtime[i]);
                            // coordeinate[i] holds lat,lon text, so index 0 is latitude and index
                            // 1 longitude.
                            string[] coo = coordeinate[i].Split(',');
                            tmpPark.Latitude = Convert.ToDouble(coo[0]);
                            tmpPark.Longitude = Convert.ToDouble(coo[1]);
                            tmpPark.DeviceID = device;
                            list.Add(tmpPark);
                        }
                    }
                }
            }
            else
            {
                // Same scan for a single tracker, resetting the same state variables.
                isPreInfo = false;
                timelist = "";
                stoptimelist = "";
                location = "";
                coordeinate = null;
                pre = false;
                cur = true;
                total = 0;
                starttime = null;
                endtime = null;
                using (System.Data.DataView myview = new System.Data.DataView())
                {
                    try
                    {
                        myview.Table = data.Tables[0];
                        // The query already filtered by id, so the table rows are walked directly
                        // without a RowFilter.
                        foreach (System.Data.DataRow view in myview.Table.Rows)
                        {
                            if (!isPreInfo && !pre && Convert.ToInt16(view.ItemArray[2]) <= 3)
                            {
                                timelist = timelist + view.ItemArray[1].ToString() + ",";
                                location = location + view.ItemArray[3] + "," + view.ItemArray[4] + "|";
                                pre = true;
                                cur = false;
                            }
                            else if (Convert.ToInt16(view.ItemArray[2]) > 5 && !cur)
                            {
                                pre = false;
                                isPreInfo = false;
                                cur = true;
                                stoptimelist = stoptimelist + view.ItemArray[1].ToString() + ",";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                    }
                }
                if (location.Length > 0)
                {
                    location = location.Substring(0, location.Length - 1);
                    coordeinate = location.Split('|');
                }
                if (timelist.Length > 0)
                {
                    timelist = timelist.Substring(0, timelist.Length - 1);
                    starttime = timelist.Split(',');
                }
                if (stoptimelist.Length > 0)
                {
                    stoptimelist = stoptimelist.Substring(0, stoptimelist.Length - 1);
                    endtime = stoptimelist.Split(',');
                }
                if (endtime != null && starttime != null)
                {
                    total = endtime.Length > starttime.Length ? starttime.Length : endtime.Length;
                }
                for (int i = 0; i < total; i++)
                {
                    int timepart = Convert.ToInt32((Convert.ToDateTime(endtime[i]) - Convert.ToDateTime(starttime[i])).TotalMinutes);
                    if (timepart > 3)
                    {
                        DataStructure.ClsPark tmpPark = new DataStructure.ClsPark();
                        tmpPark.Startime = Convert.ToDateTime(starttime[i]);
                        tmpPark.EndTime = Convert.ToDateTime(endtime[i]);
                        string[] coo = coordeinate[i].Split(',');
                        tmpPark.Latitude = Convert.ToDouble(coo[0]);
                        tmpPark.Longitude = Convert.ToDouble(coo[1]);
                        tmpPark.DeviceID = id;
                        list.Add(tmpPark);
                    }
                }
            }

            // Releases the DataSet, adapter and connection before the final filter, which works
            // only on the list.
            data.Dispose();
            adapter.Dispose();
            conn.Close();

            // Removes stops shorter than min minutes, walking backwards so removals do not shift
            // unvisited items; with min = 10 the 7-minute stop above is removed.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                int timespan = Convert.ToInt32((Convert.ToDateTime(list[i].EndTime) - Convert.ToDateTime(list[i].Startime)).TotalMinutes);
                if (timespan < min)
                {
                    list.Remove(list[i]);
                }
            }
            return list;
        }

        public List<DataStructure.ClsJourneyInfo> getDistanceInfo(string sn_imei_id, DateTime fromtime, DateTime totime)
        {
            // Journey data accumulates as delimited text: Sleep holds start times, Location end
            // times, and starttude and endtude the lat,lon positions. averagetext and distancetext
            // hold finished averages and distances, and tude holds the previous moving point.
            bool isPreSleep = false;
            string Sleep = "";
            string Location = "";
            bool cur = true;
            bool pre = false;
            int length = 0;
            string[] startime = null;
            string[] endtime = null;
            int total = 0;
            string averagetext = "";
            string[] stringaverage = null;
            int average = 1;
            string starttude = "";
            string endtude = "";
            string tude = "";
            double distance = 0;
            string distancetext = "";
            string[] distancestring = null;
            string[] startlatlon = null;
            string[] endlatlon = null;
            List<DataStructure.ClsJourneyInfo> distanceList = new List<DataStructure.ClsJourneyInfo>();

            // Reader columns are read by index, fixed by this SELECT order: 1 Latitude, 2
            // Longitude, 3 GPSTime, 4 Speed.
            string sql = "SELECT A.TrackerID,A.Latitude,A.Longitude,A.GPSTime,A.Speed from " + Program.TABLE_LOCATIONHISTORY + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id AND TrackerID='" + sn_imei_id + "' AND GPSTime BETWEEN '" + fromtime.ToString("G") + "' AND '" + totime.ToString("G") + "' order by RecvTime";
            OleDbDataReader myreader = getReaderBySQL(sql);
            try
            {
                while (myreader.Read())
                {
                    // A journey starts at the first row whose speed rounds above 5 and ends at the
                    // next row whose speed rounds to 3 or less; rounded speeds of 4 and 5 change
                    // nothing.
                    if (Convert.ToInt16(myreader[4]) > 5)
                    {
                        // Inside a journey: adds the rounded speed to the running total and counts
                        // the point. It also adds the distance from the previous moving point,
                        // then makes this point the previous one.
                        if (pre)
                        {
                            total = total + Convert.ToInt16(myreader[4]);
                            average++;
                            distance = distance + GetDistance(Convert.ToDouble(myreader[1]), Convert.ToDouble(myreader[2]), Convert.ToDouble(tude.Split(',')[0]), Convert.ToDouble(tude.Split(',')[1]));
                            tude = Convert.ToString(myreader[1]) + "," + Convert.ToString(myreader[2]);
                        }
                        else
                        {
                            // New journey: the running total and distance still belong to the
                            // previous journey, so they are appended first and then reset. Before
                            // the first journey they are total 0, average 1 and distance 0, so
                            // both lists begin with a placeholder entry.
                            cur = false;
                            isPreSleep = false;
                            pre = true;
                            Sleep = Sleep + myreader[3].ToString() + ",";
                            starttude = starttude + Convert.ToString(myreader[1]) + "," + Convert.ToString(myreader[2]) + "|";
                            // Integer division: speeds 10, 15 and 20 give 45 / 3 = 15.
                            averagetext = averagetext + (total / average).ToString() + ",";
                            total = Convert.ToInt16(myreader[4]);
                            average = 1;
                            distancetext = distancetext + distance.ToString() + ",";
                            distance = 0;
                            tude = Convert.ToString(myreader[1]) + "," + Convert.ToString(myreader[2]);
                        }
                    }
                    else if (!isPreSleep && Convert.ToInt16(myreader[4]) <= 3 && !cur)
                    {
                        // A stop ends the journey. Its point adds no distance, and total and
                        // distance are kept until the next journey start appends them.
                        Location = Location + myreader[3].ToString() + ",";
                        endtude = endtude + Convert.ToString(myreader[1]) + "," + Convert.ToString(myreader[2]) + "|";
                        cur = true;
                        pre = false;
                    }
                }
                if (Sleep.Length > 0)
                {
                    Sleep = Sleep.Substring(0, Sleep.Length - 1);
                    startime = Sleep.Split(',');
                }
                if (Location.Length > 0)
                {
                    Location = Location.Substring(0, Location.Length - 1);
                    endtime = Location.Split(',');
                }
                if (endtude.Length > 0)
                {
                    endtude = endtude.Substring(0, endtude.Length - 1);
                    endlatlon = endtude.Split('|');
                }
                if (starttude.Length > 0)
                {
                    starttude = starttude.Substring(0, starttude.Length - 1);
                    startlatlon = starttude.Split('|');
                }
                // Appends the running values of the last journey, so with two journeys
                // distancetext becomes 0,d1,d2 and journey i reads its entry at index i + 1.
                if (distancetext.Length > 0)
                {
                    distancetext = distancetext.Substring(0, distancetext.Length - 1);
                    distancetext += "," + distance.ToString();
                    distancestring = distancetext.Split(',');
                }
                // The average list gets the same placeholder-first layout as the distance list.
                if (averagetext.Length > 0)
                {
                    averagetext = averagetext.Substring(0, averagetext.Length - 1);
                    averagetext += "," + (total / average).ToString();
                    stringaverage = averagetext.Split(',');
                }
                // Pairs as many starts as ends, leaving out a journey still running at the end of
                // the data. When no journey ended, endtime is null, the comparison throws and the
                // catch returns the empty list.
                length = endtime.Length > startime.Length ? startime.Length : endtime.Length;
                for (int i = 0; i < length; i++)
                {
                    DataStructure.ClsJourneyInfo tmpDis = new DataStructure.ClsJourneyInfo();
                    tmpDis.Startime = Convert.ToDateTime(startime[i]);
                    tmpDis.EndTime = Convert.ToDateTime(endtime[i]);
                    tmpDis.AverageSpeed = stringaverage[i + 1].ToString();
                    tmpDis.StartLatLng = startlatlon[i];
                    tmpDis.EndLatLng = endlatlon[i];
                    tmpDis.Distance = distancestring[i + 1];
                    distanceList.Add(tmpDis);
                }
                // Drops journeys shorter than 3 minutes before returning.
                RemoveJourneyTooShort(distanceList);
                return distanceList;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return distanceList;
            }
            finally
            {
                FinallyCloseDr(myreader);
            }
        }

        /// <summary>
        /// Removes every journey lasting under 3 minutes. Each call deletes the last such entry it
        /// finds and then recurses on the shortened list, so recursion depth grows with the number
        /// of removals.
        /// </summary>
        private void RemoveJourneyTooShort(List<DataStructure.ClsJourneyInfo> distanceList)
        {
            for (int i = distanceList.Count - 1; i >= 0; i--)
            {
                TimeSpan p = distanceList[i].EndTime - distanceList[i].Startime;
                if (p.TotalMinutes < 3)
                {
                    distanceList.RemoveAt(i);
                    RemoveJourneyTooShort(distanceList);
                    break;
                }
            }
        }

        /// <summary>
        /// Degrees to radians: 180 gives π.
        /// </summary>
        private double rad(double d)
        {
            return d * Math.PI / 180.0;
        }

        // <summary>
        // 获得GPS坐标间的距离
        // </summary>
        // <param name="lat1">纬度1</param>
        // <param name="lng1">经度1</param>
        // <param name="lat2">纬度2</param>
        // <param name="lng2">经度2</param>
        // <returns></returns>
        private double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            double radLat1 = rad(lat1);
            double radLat2 = rad(lat2);
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);
            // Haversine great-circle formula. For points (0,0) and (0,1), b is about 0.0174533
            // rad, the angle is the same, and multiplying by 6378.137 gives 111.3195 after
            // rounding.
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));
            result = result * EARTH_RADIUS;
            // Rounds to four decimal places.
            result = Math.Round(result * 10000) / 10000;
            return result;
        }

        /// <summary>
        /// Ensures the device has a row in the valid-config table: an existing row gets DeviceType
        /// set to 74, otherwise a row is inserted with that value. Returns the affected row count,
        /// or 0 when the count or write fails.
        /// </summary>
        public int saveValidConfigInfo(string DeviceID, bool[] Configs)
        {
            int rows = 0;
            int existingRows = 0;
            string dataQuery = "SELECT COUNT(*) FROM " + Program.TABLE_DEVICETVALIDCONFIG + " WHERE DeviceID='" + DeviceID + "'";
            OleDbConnection conn = getConnection();
            OleDbCommand dataOleDbCommand = new OleDbCommand(dataQuery, conn);
            try
            {
                existingRows = Convert.ToInt16(dataOleDbCommand.ExecuteScalar());
                if (existingRows > 0)
                {
                    string updatecomand = "UPDATE " + Program.TABLE_DEVICETVALIDCONFIG + " SET DeviceType=74 WHERE DeviceID='" + DeviceID.Replace("'", "''") + "'";
                    OleDbCommand myOleDbCommand = new OleDbCommand(updatecomand, conn);
                    rows = myOleDbCommand.ExecuteNonQuery();
                }
                else
                {
                    string insertCommand = "INSERT INTO " + Program.TABLE_DEVICETVALIDCONFIG + "(DeviceID,DeviceType) VALUES ('" + DeviceID.Replace("'", "''") + "',74)";
                    OleDbCommand myOleDbCommand = new OleDbCommand(insertCommand, conn);
                    rows = myOleDbCommand.ExecuteNonQuery();
                }
                return rows;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return rows;
            }
        }

        /// <summary>
        /// Same existence check as saveValidConfigInfo, on the config-text table; the row ends up
        /// with Configs set to an empty string on both paths.
        /// </summary>
        public int saveConfigText(string DeviceID, string[] ConfigText)
        {
            int rows = 0;
            int existingRows = 0;
            string dataQuery = "SELECT COUNT(*) FROM " + Program.TABLE_TENSY7PURCONFIG + " WHERE DeviceID='" + DeviceID + "'";
            OleDbConnection conn = getConnection();
            OleDbCommand dataOleDbCommand = new OleDbCommand(dataQuery, conn);
            try
            {
                existingRows = Convert.ToInt16(dataOleDbCommand.ExecuteScalar());
                if (existingRows > 0)
                {
                    string updatecomand = "UPDATE " + Program.TABLE_TENSY7PURCONFIG + " SET Configs='' WHERE DeviceID='" + DeviceID.Replace("'", "''") + "'";
                    OleDbCommand myOleDbCommand = new OleDbCommand(updatecomand, conn);
                    rows = myOleDbCommand.ExecuteNonQuery();
                }
                else
                {
                    string insertCommand = "INSERT INTO " + Program.TABLE_TENSY7PURCONFIG + "(DeviceID,Configs) VALUES ('" + DeviceID.Replace("'", "''") + "','')";
                    OleDbCommand myOleDbCommand = new OleDbCommand(insertCommand, conn);
                    rows = myOleDbCommand.ExecuteNonQuery();
                }
                return rows;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return rows;
            }
        }

        /// <summary>
        /// Same existence check on the device-config table, writing DeviceType 70 on both the
        /// update and the insert path.
        /// </summary>
        public int saveDeviceConfigInfo(string DeviceID, string Number, bool[] Configs)
        {
            int rows = 0;
            int existingRows = 0;
            string dataQuery = "SELECT COUNT(*) FROM " + Program.TABLE_DEVICECONFIG + " WHERE DeviceID='" + DeviceID + "'";
            OleDbConnection conn = getConnection();
            OleDbCommand dataOleDbCommand = new OleDbCommand(dataQuery, conn);
            try
            {
                existingRows = Convert.ToInt16(dataOleDbCommand.ExecuteScalar());
                if (existingRows > 0)
                {
                    string updatecomand = "UPDATE " + Program.TABLE_DEVICECONFIG + " SET DeviceType=70 WHERE DeviceID='" + DeviceID.Replace("'", "''") + "'";
                    OleDbCommand myOleDbCommand = new OleDbCommand(updatecomand, conn);
                    rows = myOleDbCommand.ExecuteNonQuery();
                }
                else
                {
                    string insertCommand = "INSERT INTO " + Program.TABLE_DEVICECONFIG + "(DeviceID,DeviceType) VALUES ('" + DeviceID.Replace("'", "''") + "',70)";
                    OleDbCommand myOleDbCommand = new OleDbCommand(insertCommand, conn);
                    rows = myOleDbCommand.ExecuteNonQuery();
                }
                return rows;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return rows;
            }
        }

        /// <summary>
        /// Replaces PhoneNumber1 only when the stored value equals OldPhone, so a stale old number
        /// updates nothing and returns 0.
        /// </summary>
        public int changePhoneNumber(string DeviceID, string OldPhone, string NewPhone)
        {
            int rows = 0;
            string sql = "UPDATE " + Program.TABLE_DEVICECONFIG + " SET PhoneNumber1='" + NewPhone.Replace("'", "''")
                + "' WHERE DeviceID='" + DeviceID.Replace("'", "''") + "' AND PhoneNumber1='" + OldPhone.Replace("'", "''") + "'";
            OleDbConnection conn = getConnection();
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            try
            {
                rows = cmd.ExecuteNonQuery();
                return rows;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return rows;
            }
        }

        /// <summary>
        /// Stores image bytes through a Binary OleDbParameter, while the other fields are
        /// concatenated into the statement. Returns false after logging if execution throws, true
        /// otherwise.
        /// </summary>
        public bool saveImage(byte[] imgdata, string sn_imei_id, string imgtype, string imgname, DateTime imgtime, double latitude, double longitude)
        {
            OleDbConnection conn = getConnection();
            string strimgtime = imgtime.ToString("G");
            string sql = "INSERT INTO " + Program.TABLE_IMAGEOP + "(SIM_NO,IMGNAME,IMGTYPE,IMGTIME,IMGDATA) VALUES ('" + sn_imei_id.Replace("'", "''") + "','" + imgname.Replace("'", "''") + "','" + imgtype + "','" + strimgtime + "',@imgdata)";
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            // OleDb binds parameters by position, so this single parameter fills the one @imgdata
            // placeholder.
            OleDbParameter p = new OleDbParameter("@imgdata", OleDbType.Binary);
            p.Value = imgdata;
            p.Direction = ParameterDirection.Input;
            p.DbType = DbType.Binary;
            p.OleDbType = OleDbType.Binary;
            cmd.Parameters.Add(p);
            try
            {
                int rows = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Lists stored photos joined with their tracker, keeping only rows that have image data.
        /// Each image is decoded while reading, and one undecodable image makes the catch return an
        /// empty list.
        /// </summary>
        public List<DataStructure.ClsPhotoInfo> getPhotoList(string trackerid, string trackername, DateTime beginLocalTime, DateTime endLocalTime)
        {
            string sql = "SELECT TBLAlarm.ID,TrackerID,tracker_name,GPSTime,FileName,DownloadImg FROM TBLAlarm,tracker_info WHERE TrackerID=tracker_id AND DownloadImg IS NOT NULL";
            trackerid = trackerid.Replace("'", "''");
            trackername = trackername.Replace("'", "''");
            if (trackerid.Length > 0)
            {
                sql = sql + " AND TrackerID='" + trackerid + "'";
            }
            if (trackername.Length > 0)
            {
                sql = sql + " AND tracker_name='" + trackername + "'";
            }
            // Inclusive GPSTime range, oldest first; empty tracker id and name skip their filters.
            sql = sql + " AND GPSTime BETWEEN '" + beginLocalTime.ToString("G") + "' AND '" + endLocalTime.ToString("G") + "'";
            sql = sql + " ORDER BY GPSTime";
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                List<DataStructure.ClsPhotoInfo> lst = new List<DataStructure.ClsPhotoInfo>();
                while (dr.Read())
                {
                    DataStructure.ClsPhotoInfo tmpimage = new DataStructure.ClsPhotoInfo();
                    tmpimage.FileName = dr["FileName"].ToString();
                    tmpimage.ID = Convert.ToInt32(dr["ID"]);
                    tmpimage.SnapTime = Convert.ToDateTime(GetMayNullDBValue(dr["GPSTime"], DbType.DateTime));
                    tmpimage.TrackerID = dr["TrackerID"].ToString();
                    tmpimage.TrackerName = dr["tracker_name"].ToString();
                    byte[] imgs = (byte[])dr["DownloadImg"];
                    MemoryStream ms = new MemoryStream();
                    ms.Write(imgs, 0, imgs.Length);
                    ms.Position = 0;
                    // The MemoryStream is left open because an Image created by Image.FromStream
                    // needs its stream for as long as the image is used.
                    Image imges = Image.FromStream(ms);
                    tmpimage.ImageData = imges;
                    lst.Add(tmpimage);
                }
                return lst;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return new List<DataStructure.ClsPhotoInfo>();
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Returns the image stored in DownloadImg for one alarm-table row, or null when the id
        /// matches nothing or reading fails; image_id is placed into the SQL as a bare number.
        /// </summary>
        public Image getImage(string image_id)
        {
            DataStructure.ClsPhotoInfo tmpimage = new DataStructure.ClsPhotoInfo();
            string sql = "SELECT DownloadImg FROM " + Program.TABLE_ALARM + " WHERE ID=" + image_id;
            OleDbDataReader dr = getReaderBySQL(sql);
            try
            {
                if (dr.Read())
                {
                    byte[] imgs = (byte[])dr["DownloadImg"];
                    MemoryStream ms = new MemoryStream();
                    ms.Write(imgs, 0, imgs.Length);
                    ms.Position = 0;
                    Image imges = Image.FromStream(ms);
                    return imges;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return null;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Deletes alarm-table rows by id through one OR-chained WHERE, so 3 and 7 give WHERE ID=3
        /// OR ID=7. An empty array leaves a bare WHERE, the statement fails, and RunNonQuerySQL
        /// logs it without deleting anything.
        /// </summary>
        public void deleteImages(string[] imageids)
        {
            string sql = "DELETE FROM " + Program.TABLE_ALARM + " WHERE";
            for (int i = 0; i < imageids.Length; i++)
            {
                if (i == 0)
                {
                    sql = sql + " ID=" + imageids[i];
                }
                else
                {
                    sql = sql + " OR ID=" + imageids[i];
                }
            }
            RunNonQuerySQL(sql);
        }

        /// <summary>
        /// Loads alarm expressions keyed by alarm value. The dictionary exists before the try, so
        /// when an error occurs the entries read so far are still returned.
        /// </summary>
        public Dictionary<int, DataStructure.ClsAlarmUserDefine> getAllAlarmUserDefine()
        {
            String sql = "SELECT * FROM " + Program.TABLE_ALARMUSERDEFINE;
            OleDbDataReader dr = getReaderBySQL(sql);
            Dictionary<int, DataStructure.ClsAlarmUserDefine> dictionary = new Dictionary<int, DataStructure.ClsAlarmUserDefine>();
            try
            {
                while (dr.Read())
                {
                    DataStructure.ClsAlarmUserDefine define = new DataStructure.ClsAlarmUserDefine();
                    define.ID = Convert.ToInt32(dr["alarm_exp_id"]);
                    define.Alarm = (DataStructure.EnumAlarm)Convert.ToInt32(dr["alarm_id"]);
                    define.Expression = dr["Expression"].ToString();
                    // A repeated alarm_id makes Add throw, which stops loading at that row.
                    dictionary.Add((int)define.Alarm, define);
                }
                return dictionary;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return dictionary;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Loads every state definition; on a read error the rows already read are returned.
        /// </summary>
        public List<DataStructure.ClsStateUserDefine> getAllStateUserDefine()
        {
            String sql = "SELECT * FROM " + Program.TABLE_STATEUSERDEFINE;
            OleDbDataReader dr = getReaderBySQL(sql);
            List<DataStructure.ClsStateUserDefine> list = new List<DataStructure.ClsStateUserDefine>();
            try
            {
                while (dr.Read())
                {
                    DataStructure.ClsStateUserDefine define = new DataStructure.ClsStateUserDefine();
                    define.ID = Convert.ToInt32(dr["state_id"]);
                    define.BitIndex = Convert.ToInt32(dr["bit_index"]);
                    define.Expression = dr["Expression"].ToString();
                    define.Ture_Exp = dr["true_exp"].ToString();
                    define.False_Exp = dr["false_exp"].ToString();

                    list.Add(define);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return list;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Loads every calculation definition; on a read error the rows already read are returned.
        /// </summary>
        public List<DataStructure.ClsCalculateUserDefine> getAllCalculateUserDefine()
        {
            String sql = "SELECT * FROM " + Program.TABLE_CALCULATEUSERDEFINE;
            OleDbDataReader dr = getReaderBySQL(sql);
            List<DataStructure.ClsCalculateUserDefine> list = new List<DataStructure.ClsCalculateUserDefine>();
            try
            {
                while (dr.Read())
                {
                    DataStructure.ClsCalculateUserDefine define = new DataStructure.ClsCalculateUserDefine();
                    define.ID = Convert.ToInt32(dr["calculate_id"]);
                    define.Calculate = dr["Calculate"].ToString();
                    define.Expression = dr["Expression"].ToString();
                    define.ShowType = Convert.ToInt32(dr["ShowType"]);
                    list.Add(define);
                }
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return list;
            }
            finally
            {
                FinallyCloseDr(dr);
            }
        }

        /// <summary>
        /// Evaluates a voltage expression for each history row of the listed devices in an
        /// inclusive GPSTime range. Rows of all trackers are loaded once into a DataSet and then
        /// filtered per device with a DataView, so results are grouped in deviceIDs order.
        /// </summary>
        public List<DataStructure.ClsCalculateInfo> allCalculateList(DateTime fromtime, DateTime totime, string calculateString, string[] deviceIDs)
        {
            List<DataStructure.ClsCalculateInfo> list = new List<DataStructure.ClsCalculateInfo>();
            string sql = "SELECT A.TrackerID,A.GPSTime,A.Voltage1,A.Voltage2,A.Voltage3,A.Voltage4,A.Voltage5,A.Voltage6,A.Voltage7,A.Voltage8,A.Longitude,A.Latitude from " + Program.TABLE_LOCATIONHISTORY + " A," + Program.TABLE_DEVICE + " B WHERE A.TrackerID = B.tracker_id";
            sql = sql + " AND GPSTime>='" + fromtime.ToString("G") + "' AND GPSTime <='" + totime.ToString("G") + "'" + " ORDER BY GPSTime DESC";
            string expression = calculateString;
            OleDbConnection conn = getConnection();
            DataSet dataset = new DataSet();
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
            adapter.Fill(dataset, Program.TABLE_LOCATIONHISTORY);
            foreach (string deviceid in deviceIDs)
            {
                System.Data.DataView dv = new System.Data.DataView();
                try
                {
                    dv.Table = dataset.Tables[0];
                    dv.RowFilter = "TrackerID='" + deviceid + "'";
                    foreach (System.Data.DataRowView view in dv)
                    {
                        System.Data.DataRow tmp = view.Row;
                        DataStructure.ClsCalculateInfo tmpinfo = new DataStructure.ClsCalculateInfo();
                        // Replaces U1 to U8 with Voltage1 to Voltage8, held at ItemArray[2] to
                        // [9]; a null voltage becomes 0. With Voltage1 12.5 and Voltage2 3, U1+U2
                        // becomes 12.5+3.
                        for (int i = 1; i <= 8; i++)
                        {
                            calculateString = calculateString.Replace("U" + i.ToString(), Convert.ToDouble(GetMayNullDBValue(tmp.ItemArray[1 + i], DbType.Double)).ToString());
                        }
                        // ExpressionCalculator.Expressions.Calculate receives the text with every
                        // placeholder already replaced.
                        tmpinfo.Value = ExpressionCalculator.Expressions.Calculate(calculateString);
                        tmpinfo.ID = GetMayNullDBValue(tmp.ItemArray[0], DbType.String).ToString();
                        // Restores the untouched expression, so the next row starts again from the
                        // U placeholders.
                        calculateString = expression;
                        // ItemArray[11] is Latitude and [10] Longitude, following the SELECT
                        // order.
                        tmpinfo.Latitude = Convert.ToDouble(GetMayNullDBValue(tmp.ItemArray[11], DbType.Double));
                        tmpinfo.Longitude = Convert.ToDouble(GetMayNullDBValue(tmp.ItemArray[10], DbType.Double));
                        tmpinfo.Time = Convert.ToDateTime(GetMayNullDBValue(tmp.ItemArray[1], DbType.DateTime));
                        list.Add(tmpinfo);
                    }
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                    // An error on any row returns the results gathered so far and skips the
                    // remaining devices.
                    return list;
                }
                finally
                {
                    dv.Dispose();
                }
            }
            dataset.Dispose();
            adapter.Dispose();
            conn.Close();
            return list;
        }

        //图片列表相关操作
        public bool saveImageList(string trackerid, string imgname, DateTime GPSDateTime, double latitude, double longitude)
        {
            // Records an image file entry for a tracker; latitude and longitude are appended with
            // default double formatting. Returns true when a row was inserted.
            string sql = "INSERT INTO " + Program.TABLE_IMAGELIST + "(TrackerID,FileName,GPSTime,Latitude,Longitude) VALUES ('" + trackerid.Replace("'", "''") + "','" + imgname.Replace("'", "''") + "','" + GPSDateTime.ToString("G") + "'," + latitude + "," + longitude + ")";
            int rows = RunNonQuerySQL(sql);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lists image entries in an inclusive GPSTime range, optionally for one tracker.
        /// </summary>
        public List<DataStructure.ClsImageListInfo> getImageList(string trackerid, DateTime BeginGMTTime, DateTime EndGMTTime)
        {
            string sql = "SELECT * FROM " + Program.TABLE_IMAGELIST + " WHERE GPSTime >='" + BeginGMTTime.ToString("G") + "' AND GPSTime <='" + EndGMTTime.ToString("G") + "'";
            if (trackerid.Length > 0)
            {
                sql = sql + " AND TrackerID='" + trackerid + "'";
            }
            OleDbDataReader dr = getReaderBySQL(sql);
            List<DataStructure.ClsImageListInfo> list = new List<DataStructure.ClsImageListInfo>();
            // A null reader from a failed query skips the loop and yields an empty list.
            if (dr != null)
            {
                while (dr.Read())
                {
                    DataStructure.ClsImageListInfo info = new DataStructure.ClsImageListInfo();
                    info.GPSDateTime = Convert.ToDateTime(dr["GPSTime"]);
                    info.ImageName = dr["FileName"].ToString();
                    info.Latitude = Convert.ToDouble(dr["Latitude"]);
                    info.Longitude = Convert.ToDouble(dr["Longitude"]);
                    info.TrackerID = dr["TrackerID"].ToString();
                    list.Add(info);
                }
                FinallyCloseDr(dr);
            }
            return list;
        }

        public void delImageList(string trackerid, string[] filename)
        {
            // Deletes the named files of one tracker through an IN list, so a.jpg and b.jpg give
            // FileName IN ('a.jpg','b.jpg'). An empty array leaves IN (), the statement fails, and
            // nothing is deleted.
            string sql = "DELETE FROM " + Program.TABLE_IMAGELIST + " WHERE TrackerID='" + trackerid.Replace("'", "''") + "' AND FileName IN (";
            for (int i = 0; i < filename.Length; i++)
            {
                if (i == 0)
                {
                    sql = sql + "'" + filename[i].Replace("'", "''") + "'";
                }
                else
                {
                    sql = sql + ",'" + filename[i].Replace("'", "''") + "'";
                }
            }
            sql = sql + ")";
            RunNonQuerySQL(sql);
        }
    }
}
