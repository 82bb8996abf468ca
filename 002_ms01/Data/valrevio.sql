-- MS01's main database (Data/valrevio.db), in SQLite's SQL as the Jet stand-in (stubs/Jet) opens it.

-- the tables of ClsDatabase
-- Declared types as Mono.Data.Sqlite reads them back as Jet's: INT -> Int32, DOUBLE -> Double, DATETIME -> DateTime,
-- BIT -> Boolean, VARCHAR(n) -> String, BLOB -> byte[]; ID INTEGER PRIMARY KEY AUTOINCREMENT is Jet's COUNTER.
-- TBLHistory is also the table of the history backup template (history.mdb, made from this definition).
-- The devices, the login users and the user-defined alarms, states and calculations ClsDatabase reads are the typed
-- DataSet's tables below (tracker_info, user_info, alarm_exp_define, state_exp_define, calculate_info; Program.TABLE_*).
CREATE TABLE TBLHistory (TrackerID VARCHAR(32), RecvTime DATETIME, GPSTime DATETIME, Longitude DOUBLE, Latitude DOUBLE, Speed DOUBLE,
    Alitidute INT, Direction INT, HDop DOUBLE, GPSValid BIT, TrackerState VARCHAR(20), Voltage1 DOUBLE, Voltage2 DOUBLE, Alarm INT,
    BaseID VARCHAR(50), SatelliteNumber INT, GSMSinal INT, Journey INT, RunTime INT, Voltage3 DOUBLE, Voltage4 DOUBLE,
    Voltage5 DOUBLE, Voltage6 DOUBLE, Voltage7 DOUBLE, Voltage8 DOUBLE, RFID VARCHAR(50));
CREATE INDEX TBLHistory_TrackerID_GPSTime ON TBLHistory (TrackerID, GPSTime);
CREATE TABLE TBLLastLocation (TrackerID VARCHAR(32) PRIMARY KEY, RecvTime DATETIME, GPSTime DATETIME, Longitude DOUBLE, Latitude DOUBLE,
    Speed DOUBLE, Alitidute INT, Direction INT, HDop DOUBLE, GPSValid BIT, TrackerState VARCHAR(20), Voltage1 DOUBLE, Voltage2 DOUBLE,
    Alarm INT, BaseID VARCHAR(50), SatelliteNumber INT, GSMSinal INT, Journey INT, RunTime INT, Voltage3 DOUBLE, Voltage4 DOUBLE,
    Voltage5 DOUBLE, Voltage6 DOUBLE, Voltage7 DOUBLE, Voltage8 DOUBLE, RFID VARCHAR(50));
CREATE TABLE TBLAlarm (ID INTEGER PRIMARY KEY AUTOINCREMENT, TrackerID VARCHAR(32), RecvTime DATETIME, GPSTime DATETIME,
    Longitude DOUBLE, Latitude DOUBLE, Speed DOUBLE, Alitidute INT, Direction INT, Alarm INT, GPSValid BIT, Completed BIT,
    Code VARCHAR(50), Data VARCHAR(255), Location VARCHAR(255), BaseID VARCHAR(50), SatelliteNumber INT, GSMSinal INT, Journey INT,
    RunTime INT, RFID VARCHAR(50), FileName VARCHAR(255), DownloadImg BLOB);
CREATE INDEX TBLAlarm_GPSTime ON TBLAlarm (GPSTime);
CREATE TABLE TBLDeviceConfig (DeviceID VARCHAR(32), DeviceType INT, PhoneNumber1 VARCHAR(20));
CREATE TABLE TBLDeviceValidConfig (DeviceID VARCHAR(32), DeviceType INT);
CREATE TABLE TBLTenSy7PurConfig (DeviceID VARCHAR(32), Configs VARCHAR(255));
CREATE TABLE TBLImageOp (SIM_NO VARCHAR(32), IMGNAME VARCHAR(255), IMGTYPE VARCHAR(10), IMGTIME DATETIME, IMGDATA BLOB);
CREATE TABLE TBLImageList (TrackerID VARCHAR(32), FileName VARCHAR(255), GPSTime DATETIME, Latitude DOUBLE, Longitude DOUBLE);

-- the tables of the typed DataSet (valrevioDataSet)
-- (FrmManager and the TableAdapters of valrevioDataSetTableAdapters). The tables that hold a tracker_id refer to
-- tracker_info under the constraint names that the upgrader (003) drops and adds back (tracker_info<table>).
CREATE TABLE permissions (id INT PRIMARY KEY, permission VARCHAR(50));
CREATE TABLE user_info (id INTEGER PRIMARY KEY AUTOINCREMENT, loginname VARCHAR(50), usepassword VARCHAR(50), sexname VARCHAR(10),
    power INT, email VARCHAR(50), des VARCHAR(255));
CREATE TABLE tracker_type (id INTEGER PRIMARY KEY AUTOINCREMENT, gpstype VARCHAR(50), des VARCHAR(255));
CREATE TABLE tracker_info (id INTEGER PRIMARY KEY AUTOINCREMENT, tracker_id VARCHAR(32) UNIQUE, tracker_password VARCHAR(20),
    tracker_name VARCHAR(50), tracker_type_id INT, sim_number VARCHAR(20), apn VARCHAR(50), gprs_username VARCHAR(50),
    gprs_password VARCHAR(50), dns_ip VARCHAR(50), o_date DATETIME, o_des VARCHAR(255));
CREATE TABLE gps_info_last (id INTEGER PRIMARY KEY AUTOINCREMENT, tracker_id VARCHAR(32), r_datetime DATETIME, l_datetime DATETIME,
    longitude DOUBLE, latitude DOUBLE, speed DOUBLE, altitude INT, azimuth INT, HDOP DOUBLE, gps_valid BIT, tracker_state VARCHAR(50),
    voltage1 DOUBLE, voltage2 DOUBLE, alarm_id INT,
    CONSTRAINT tracker_infogps_info_last FOREIGN KEY ([tracker_id]) REFERENCES tracker_info ([tracker_id]) ON UPDATE CASCADE ON DELETE CASCADE);
CREATE TABLE gps_info_history (id INTEGER PRIMARY KEY AUTOINCREMENT, tracker_id VARCHAR(32), r_datetime DATETIME, l_datetime DATETIME,
    longitude DOUBLE, latitude DOUBLE, speed DOUBLE, altitude INT, azimuth INT, HDOP DOUBLE, gps_valid BIT, tracker_state VARCHAR(50),
    voltage1 DOUBLE, voltage2 DOUBLE, alarm_id INT,
    CONSTRAINT tracker_infogps_info_history FOREIGN KEY ([tracker_id]) REFERENCES tracker_info ([tracker_id]) ON UPDATE CASCADE ON DELETE CASCADE);
CREATE TABLE geofence_info (id INTEGER PRIMARY KEY AUTOINCREMENT, tracker_id VARCHAR(32), lower_left_x DOUBLE, lower_left_y DOUBLE,
    upper_right_x DOUBLE, upper_right_y DOUBLE, gfence_type INT,
    CONSTRAINT tracker_infogeofence_info FOREIGN KEY ([tracker_id]) REFERENCES tracker_info ([tracker_id]) ON UPDATE CASCADE ON DELETE CASCADE);
CREATE TABLE alarm_type (id INT PRIMARY KEY, typetext VARCHAR(50));
CREATE TABLE alarm_info (id INTEGER PRIMARY KEY AUTOINCREMENT, tracker_id VARCHAR(32), r_datetime DATETIME, l_datetime DATETIME,
    longitude DOUBLE, latitude DOUBLE, speed DOUBLE, altitude INT, azimuth INT, alarm_id INT, location VARCHAR(255), gps_valid BIT,
    completed BIT, code VARCHAR(50), data VARCHAR(255),
    CONSTRAINT tracker_infoalarm_info FOREIGN KEY ([tracker_id]) REFERENCES tracker_info ([tracker_id]) ON UPDATE CASCADE ON DELETE CASCADE);
CREATE TABLE gps_order (id INTEGER PRIMARY KEY AUTOINCREMENT, code VARCHAR(50), name VARCHAR(50), des VARCHAR(255), sendtype SMALLINT,
    bytelength SMALLINT, sendtype1 SMALLINT);
CREATE TABLE sms_record (id INTEGER PRIMARY KEY AUTOINCREMENT, from_sim VARCHAR(20), to_sim VARCHAR(20), r_datetime DATETIME,
    body VARCHAR(255), from_to INT, tracker_id VARCHAR(32));
CREATE TABLE comm_record (id INT, tracker_id VARCHAR(32), r_datetime DATETIME, cmd_type VARCHAR(50), channels VARCHAR(50), fromto INT,
    body VARCHAR(255), expression VARCHAR(255));
CREATE TABLE poi_info (poi_id INTEGER PRIMARY KEY AUTOINCREMENT, poi_name VARCHAR(50), poi_latitude DOUBLE, poi_longitude DOUBLE,
    poi_icon_id INT);
CREATE TABLE alarm_exp_define (alarm_exp_id INTEGER PRIMARY KEY AUTOINCREMENT, alarm_id INT, expression VARCHAR(255), tracker_type_id INT);
CREATE TABLE state_exp_define (state_id INTEGER PRIMARY KEY AUTOINCREMENT, bit_index INT, expression VARCHAR(255), tracker_type_id INT,
    true_exp VARCHAR(50), false_exp VARCHAR(50));
CREATE TABLE calculate_info (calculate_id INTEGER PRIMARY KEY AUTOINCREMENT, expression VARCHAR(255), calculate VARCHAR(50),
    tracker_type_id INT, showtype INT);
-- a login user's power (0: a user, who cannot manage the login users; 1: the administrator); the trackers' types (EnumDeviceType)
INSERT INTO permissions VALUES (0, 'User');
INSERT INTO permissions VALUES (1, 'Administrator');
INSERT INTO tracker_type (id, gpstype) VALUES (0, 'MT80'), (1, 'VT300'), (2, 'GT30i'), (3, 'GT60'), (4, 'MT80i'), (5, 'MT88'), (6, 'MVT100'), (7, 'MVT600');
-- the first administrator, so that a new install can log in: admin / admin123 (the password's MD5, as ClsDatabase keeps it)
INSERT INTO user_info (loginname, usepassword, power) VALUES ('admin', '0192023A7BBD73250516F069DF18B500', 1);
