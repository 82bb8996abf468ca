-- MS01's cell-tower database (Data/baseid.db): the cached positions of GSM cell towers (ClsDatabase), in SQLite's SQL
-- as the Jet stand-in (stubs/Jet) opens it; the types as in valrevio.sql.
CREATE TABLE TBLBaseIDGSM (COUNTRY_CODE VARCHAR(10), BaseID VARCHAR(50) PRIMARY KEY, Latitude DOUBLE, Longitude DOUBLE, Altitude INT,
    Accuracy INT, UpdateTime DATETIME, Uploaded BIT);
