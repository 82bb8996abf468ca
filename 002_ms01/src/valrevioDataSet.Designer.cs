// The typed DataSet's own part and the parts its other pieces lack: the DataTable classes, gps_info_lastRow and the rest of gps_orderRow.
#pragma warning disable 1591

namespace VALREVIO {
    
    
    public partial class valrevioDataSet : global::System.Data.DataSet {
        
        private sms_recordDataTable tablesms_record;
        private tracker_infoDataTable tabletracker_info;
        private gps_info_lastDataTable tablegps_info_last;
        private gps_info_historyDataTable tablegps_info_history;
        private gps_orderDataTable tablegps_order;
        private geofence_infoDataTable tablegeofence_info;
        private comm_recordDataTable tablecomm_record;
        private alarm_infoDataTable tablealarm_info;
        private alarm_typeDataTable tablealarm_type;
        private tracker_typeDataTable tabletracker_type;
        private user_infoDataTable tableuser_info;
        private permissionsDataTable tablepermissions;
        private poi_infoDataTable tablepoi_info;
        private alarm_exp_defineDataTable tablealarm_exp_define;
        private calculate_infoDataTable tablecalculate_info;
        private state_exp_defineDataTable tablestate_exp_define;
        
        private global::System.Data.DataRelation relationalarm_type_alarm_info;
        
        private global::System.Data.DataRelation relationpermissions_user_info;
        
        public valrevioDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public sms_recordDataTable sms_record { get { return this.tablesms_record; } }
        public tracker_infoDataTable tracker_info { get { return this.tabletracker_info; } }
        public gps_info_lastDataTable gps_info_last { get { return this.tablegps_info_last; } }
        public gps_info_historyDataTable gps_info_history { get { return this.tablegps_info_history; } }
        public gps_orderDataTable gps_order { get { return this.tablegps_order; } }
        public geofence_infoDataTable geofence_info { get { return this.tablegeofence_info; } }
        public comm_recordDataTable comm_record { get { return this.tablecomm_record; } }
        public alarm_infoDataTable alarm_info { get { return this.tablealarm_info; } }
        public alarm_typeDataTable alarm_type { get { return this.tablealarm_type; } }
        public tracker_typeDataTable tracker_type { get { return this.tabletracker_type; } }
        public user_infoDataTable user_info { get { return this.tableuser_info; } }
        public permissionsDataTable permissions { get { return this.tablepermissions; } }
        public poi_infoDataTable poi_info { get { return this.tablepoi_info; } }
        public alarm_exp_defineDataTable alarm_exp_define { get { return this.tablealarm_exp_define; } }
        public calculate_infoDataTable calculate_info { get { return this.tablecalculate_info; } }
        public state_exp_defineDataTable state_exp_define { get { return this.tablestate_exp_define; } }
        
        public override global::System.Data.DataSet Clone() {
            valrevioDataSet cln = ((valrevioDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this.tablesms_record = ((sms_recordDataTable)(base.Tables["sms_record"]));
            if ((this.tablesms_record != null)) { this.tablesms_record.InitVars(); }
            this.tabletracker_info = ((tracker_infoDataTable)(base.Tables["tracker_info"]));
            if ((this.tabletracker_info != null)) { this.tabletracker_info.InitVars(); }
            this.tablegps_info_last = ((gps_info_lastDataTable)(base.Tables["gps_info_last"]));
            if ((this.tablegps_info_last != null)) { this.tablegps_info_last.InitVars(); }
            this.tablegps_info_history = ((gps_info_historyDataTable)(base.Tables["gps_info_history"]));
            if ((this.tablegps_info_history != null)) { this.tablegps_info_history.InitVars(); }
            this.tablegps_order = ((gps_orderDataTable)(base.Tables["gps_order"]));
            if ((this.tablegps_order != null)) { this.tablegps_order.InitVars(); }
            this.tablegeofence_info = ((geofence_infoDataTable)(base.Tables["geofence_info"]));
            if ((this.tablegeofence_info != null)) { this.tablegeofence_info.InitVars(); }
            this.tablecomm_record = ((comm_recordDataTable)(base.Tables["comm_record"]));
            if ((this.tablecomm_record != null)) { this.tablecomm_record.InitVars(); }
            this.tablealarm_info = ((alarm_infoDataTable)(base.Tables["alarm_info"]));
            if ((this.tablealarm_info != null)) { this.tablealarm_info.InitVars(); }
            this.tablealarm_type = ((alarm_typeDataTable)(base.Tables["alarm_type"]));
            if ((this.tablealarm_type != null)) { this.tablealarm_type.InitVars(); }
            this.tabletracker_type = ((tracker_typeDataTable)(base.Tables["tracker_type"]));
            if ((this.tabletracker_type != null)) { this.tabletracker_type.InitVars(); }
            this.tableuser_info = ((user_infoDataTable)(base.Tables["user_info"]));
            if ((this.tableuser_info != null)) { this.tableuser_info.InitVars(); }
            this.tablepermissions = ((permissionsDataTable)(base.Tables["permissions"]));
            if ((this.tablepermissions != null)) { this.tablepermissions.InitVars(); }
            this.tablepoi_info = ((poi_infoDataTable)(base.Tables["poi_info"]));
            if ((this.tablepoi_info != null)) { this.tablepoi_info.InitVars(); }
            this.tablealarm_exp_define = ((alarm_exp_defineDataTable)(base.Tables["alarm_exp_define"]));
            if ((this.tablealarm_exp_define != null)) { this.tablealarm_exp_define.InitVars(); }
            this.tablecalculate_info = ((calculate_infoDataTable)(base.Tables["calculate_info"]));
            if ((this.tablecalculate_info != null)) { this.tablecalculate_info.InitVars(); }
            this.tablestate_exp_define = ((state_exp_defineDataTable)(base.Tables["state_exp_define"]));
            if ((this.tablestate_exp_define != null)) { this.tablestate_exp_define.InitVars(); }
            this.relationalarm_type_alarm_info = this.Relations["alarm_type_alarm_info"];
            this.relationpermissions_user_info = this.Relations["permissions_user_info"];
        }
        
        private void InitClass() {
            this.DataSetName = "valrevioDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/valrevioDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            base.Tables.Add(this.tablesms_record = new sms_recordDataTable());
            base.Tables.Add(this.tabletracker_info = new tracker_infoDataTable());
            base.Tables.Add(this.tablegps_info_last = new gps_info_lastDataTable());
            base.Tables.Add(this.tablegps_info_history = new gps_info_historyDataTable());
            base.Tables.Add(this.tablegps_order = new gps_orderDataTable());
            base.Tables.Add(this.tablegeofence_info = new geofence_infoDataTable());
            base.Tables.Add(this.tablecomm_record = new comm_recordDataTable());
            base.Tables.Add(this.tablealarm_info = new alarm_infoDataTable());
            base.Tables.Add(this.tablealarm_type = new alarm_typeDataTable());
            base.Tables.Add(this.tabletracker_type = new tracker_typeDataTable());
            base.Tables.Add(this.tableuser_info = new user_infoDataTable());
            base.Tables.Add(this.tablepermissions = new permissionsDataTable());
            base.Tables.Add(this.tablepoi_info = new poi_infoDataTable());
            base.Tables.Add(this.tablealarm_exp_define = new alarm_exp_defineDataTable());
            base.Tables.Add(this.tablecalculate_info = new calculate_infoDataTable());
            base.Tables.Add(this.tablestate_exp_define = new state_exp_defineDataTable());
            this.relationalarm_type_alarm_info = new global::System.Data.DataRelation("alarm_type_alarm_info", new global::System.Data.DataColumn[] {
                        this.tablealarm_type.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablealarm_info.alarm_idColumn}, false);
            this.Relations.Add(this.relationalarm_type_alarm_info);
            this.relationpermissions_user_info = new global::System.Data.DataRelation("permissions_user_info", new global::System.Data.DataColumn[] {
                        this.tablepermissions.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableuser_info.powerColumn}, false);
            this.Relations.Add(this.relationpermissions_user_info);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sms_recordDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columnfrom_sim, columnto_sim, columnr_datetime, columnbody, columnfrom_to, columntracker_id;
            public sms_recordDataTable() { this.TableName = "sms_record"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn from_simColumn { get { return this.columnfrom_sim; } }
            public global::System.Data.DataColumn to_simColumn { get { return this.columnto_sim; } }
            public global::System.Data.DataColumn r_datetimeColumn { get { return this.columnr_datetime; } }
            public global::System.Data.DataColumn bodyColumn { get { return this.columnbody; } }
            public global::System.Data.DataColumn from_toColumn { get { return this.columnfrom_to; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public int Count { get { return this.Rows.Count; } }
            public sms_recordRow this[int index] { get { return ((sms_recordRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { sms_recordDataTable cln = ((sms_recordDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new sms_recordDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new sms_recordRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(sms_recordRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnfrom_sim = base.Columns["from_sim"];
                this.columnto_sim = base.Columns["to_sim"];
                this.columnr_datetime = base.Columns["r_datetime"];
                this.columnbody = base.Columns["body"];
                this.columnfrom_to = base.Columns["from_to"];
                this.columntracker_id = base.Columns["tracker_id"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnfrom_sim = new global::System.Data.DataColumn("from_sim", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnto_sim = new global::System.Data.DataColumn("to_sim", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnr_datetime = new global::System.Data.DataColumn("r_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnbody = new global::System.Data.DataColumn("body", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnfrom_to = new global::System.Data.DataColumn("from_to", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnfrom_sim.MaxLength = 20;
                this.columnto_sim.MaxLength = 20;
                this.columnbody.MaxLength = 255;
                this.columntracker_id.MaxLength = 32;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tracker_infoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntracker_id, columntracker_password, columntracker_name, columntracker_type_id, columnsim_number, columnapn, columngprs_username, columngprs_password, columndns_ip, columno_date, columno_des;
            public tracker_infoDataTable() { this.TableName = "tracker_info"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public global::System.Data.DataColumn tracker_passwordColumn { get { return this.columntracker_password; } }
            public global::System.Data.DataColumn tracker_nameColumn { get { return this.columntracker_name; } }
            public global::System.Data.DataColumn tracker_type_idColumn { get { return this.columntracker_type_id; } }
            public global::System.Data.DataColumn sim_numberColumn { get { return this.columnsim_number; } }
            public global::System.Data.DataColumn apnColumn { get { return this.columnapn; } }
            public global::System.Data.DataColumn gprs_usernameColumn { get { return this.columngprs_username; } }
            public global::System.Data.DataColumn gprs_passwordColumn { get { return this.columngprs_password; } }
            public global::System.Data.DataColumn dns_ipColumn { get { return this.columndns_ip; } }
            public global::System.Data.DataColumn o_dateColumn { get { return this.columno_date; } }
            public global::System.Data.DataColumn o_desColumn { get { return this.columno_des; } }
            public int Count { get { return this.Rows.Count; } }
            public tracker_infoRow this[int index] { get { return ((tracker_infoRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { tracker_infoDataTable cln = ((tracker_infoDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new tracker_infoDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tracker_infoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(tracker_infoRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntracker_id = base.Columns["tracker_id"];
                this.columntracker_password = base.Columns["tracker_password"];
                this.columntracker_name = base.Columns["tracker_name"];
                this.columntracker_type_id = base.Columns["tracker_type_id"];
                this.columnsim_number = base.Columns["sim_number"];
                this.columnapn = base.Columns["apn"];
                this.columngprs_username = base.Columns["gprs_username"];
                this.columngprs_password = base.Columns["gprs_password"];
                this.columndns_ip = base.Columns["dns_ip"];
                this.columno_date = base.Columns["o_date"];
                this.columno_des = base.Columns["o_des"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_password = new global::System.Data.DataColumn("tracker_password", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_name = new global::System.Data.DataColumn("tracker_name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_type_id = new global::System.Data.DataColumn("tracker_type_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnsim_number = new global::System.Data.DataColumn("sim_number", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnapn = new global::System.Data.DataColumn("apn", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngprs_username = new global::System.Data.DataColumn("gprs_username", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngprs_password = new global::System.Data.DataColumn("gprs_password", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndns_ip = new global::System.Data.DataColumn("dns_ip", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columno_date = new global::System.Data.DataColumn("o_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columno_des = new global::System.Data.DataColumn("o_des", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntracker_id.MaxLength = 32;
                this.columntracker_password.MaxLength = 20;
                this.columntracker_name.MaxLength = 50;
                this.columnsim_number.MaxLength = 20;
                this.columnapn.MaxLength = 50;
                this.columngprs_username.MaxLength = 50;
                this.columngprs_password.MaxLength = 50;
                this.columndns_ip.MaxLength = 50;
                this.columno_des.MaxLength = 255;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class gps_info_lastDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntracker_id, columnr_datetime, columnl_datetime, columnlongitude, columnlatitude, columnspeed, columnaltitude, columnazimuth, columnHDOP, columngps_valid, columntracker_state, columnvoltage1, columnvoltage2, columnalarm_id;
            public gps_info_lastDataTable() { this.TableName = "gps_info_last"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public global::System.Data.DataColumn r_datetimeColumn { get { return this.columnr_datetime; } }
            public global::System.Data.DataColumn l_datetimeColumn { get { return this.columnl_datetime; } }
            public global::System.Data.DataColumn longitudeColumn { get { return this.columnlongitude; } }
            public global::System.Data.DataColumn latitudeColumn { get { return this.columnlatitude; } }
            public global::System.Data.DataColumn speedColumn { get { return this.columnspeed; } }
            public global::System.Data.DataColumn altitudeColumn { get { return this.columnaltitude; } }
            public global::System.Data.DataColumn azimuthColumn { get { return this.columnazimuth; } }
            public global::System.Data.DataColumn HDOPColumn { get { return this.columnHDOP; } }
            public global::System.Data.DataColumn gps_validColumn { get { return this.columngps_valid; } }
            public global::System.Data.DataColumn tracker_stateColumn { get { return this.columntracker_state; } }
            public global::System.Data.DataColumn voltage1Column { get { return this.columnvoltage1; } }
            public global::System.Data.DataColumn voltage2Column { get { return this.columnvoltage2; } }
            public global::System.Data.DataColumn alarm_idColumn { get { return this.columnalarm_id; } }
            public int Count { get { return this.Rows.Count; } }
            public gps_info_lastRow this[int index] { get { return ((gps_info_lastRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { gps_info_lastDataTable cln = ((gps_info_lastDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new gps_info_lastDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new gps_info_lastRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(gps_info_lastRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntracker_id = base.Columns["tracker_id"];
                this.columnr_datetime = base.Columns["r_datetime"];
                this.columnl_datetime = base.Columns["l_datetime"];
                this.columnlongitude = base.Columns["longitude"];
                this.columnlatitude = base.Columns["latitude"];
                this.columnspeed = base.Columns["speed"];
                this.columnaltitude = base.Columns["altitude"];
                this.columnazimuth = base.Columns["azimuth"];
                this.columnHDOP = base.Columns["HDOP"];
                this.columngps_valid = base.Columns["gps_valid"];
                this.columntracker_state = base.Columns["tracker_state"];
                this.columnvoltage1 = base.Columns["voltage1"];
                this.columnvoltage2 = base.Columns["voltage2"];
                this.columnalarm_id = base.Columns["alarm_id"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnr_datetime = new global::System.Data.DataColumn("r_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnl_datetime = new global::System.Data.DataColumn("l_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlongitude = new global::System.Data.DataColumn("longitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlatitude = new global::System.Data.DataColumn("latitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnspeed = new global::System.Data.DataColumn("speed", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnaltitude = new global::System.Data.DataColumn("altitude", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnazimuth = new global::System.Data.DataColumn("azimuth", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnHDOP = new global::System.Data.DataColumn("HDOP", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngps_valid = new global::System.Data.DataColumn("gps_valid", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_state = new global::System.Data.DataColumn("tracker_state", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnvoltage1 = new global::System.Data.DataColumn("voltage1", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnvoltage2 = new global::System.Data.DataColumn("voltage2", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnalarm_id = new global::System.Data.DataColumn("alarm_id", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntracker_id.MaxLength = 32;
                this.columntracker_state.MaxLength = 50;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class gps_info_historyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntracker_id, columnr_datetime, columnl_datetime, columnlongitude, columnlatitude, columnspeed, columnaltitude, columnazimuth, columnHDOP, columngps_valid, columntracker_state, columnvoltage1, columnvoltage2, columnalarm_id;
            public gps_info_historyDataTable() { this.TableName = "gps_info_history"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public global::System.Data.DataColumn r_datetimeColumn { get { return this.columnr_datetime; } }
            public global::System.Data.DataColumn l_datetimeColumn { get { return this.columnl_datetime; } }
            public global::System.Data.DataColumn longitudeColumn { get { return this.columnlongitude; } }
            public global::System.Data.DataColumn latitudeColumn { get { return this.columnlatitude; } }
            public global::System.Data.DataColumn speedColumn { get { return this.columnspeed; } }
            public global::System.Data.DataColumn altitudeColumn { get { return this.columnaltitude; } }
            public global::System.Data.DataColumn azimuthColumn { get { return this.columnazimuth; } }
            public global::System.Data.DataColumn HDOPColumn { get { return this.columnHDOP; } }
            public global::System.Data.DataColumn gps_validColumn { get { return this.columngps_valid; } }
            public global::System.Data.DataColumn tracker_stateColumn { get { return this.columntracker_state; } }
            public global::System.Data.DataColumn voltage1Column { get { return this.columnvoltage1; } }
            public global::System.Data.DataColumn voltage2Column { get { return this.columnvoltage2; } }
            public global::System.Data.DataColumn alarm_idColumn { get { return this.columnalarm_id; } }
            public int Count { get { return this.Rows.Count; } }
            public gps_info_historyRow this[int index] { get { return ((gps_info_historyRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { gps_info_historyDataTable cln = ((gps_info_historyDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new gps_info_historyDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new gps_info_historyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(gps_info_historyRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntracker_id = base.Columns["tracker_id"];
                this.columnr_datetime = base.Columns["r_datetime"];
                this.columnl_datetime = base.Columns["l_datetime"];
                this.columnlongitude = base.Columns["longitude"];
                this.columnlatitude = base.Columns["latitude"];
                this.columnspeed = base.Columns["speed"];
                this.columnaltitude = base.Columns["altitude"];
                this.columnazimuth = base.Columns["azimuth"];
                this.columnHDOP = base.Columns["HDOP"];
                this.columngps_valid = base.Columns["gps_valid"];
                this.columntracker_state = base.Columns["tracker_state"];
                this.columnvoltage1 = base.Columns["voltage1"];
                this.columnvoltage2 = base.Columns["voltage2"];
                this.columnalarm_id = base.Columns["alarm_id"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnr_datetime = new global::System.Data.DataColumn("r_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnl_datetime = new global::System.Data.DataColumn("l_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlongitude = new global::System.Data.DataColumn("longitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlatitude = new global::System.Data.DataColumn("latitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnspeed = new global::System.Data.DataColumn("speed", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnaltitude = new global::System.Data.DataColumn("altitude", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnazimuth = new global::System.Data.DataColumn("azimuth", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnHDOP = new global::System.Data.DataColumn("HDOP", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngps_valid = new global::System.Data.DataColumn("gps_valid", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_state = new global::System.Data.DataColumn("tracker_state", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnvoltage1 = new global::System.Data.DataColumn("voltage1", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnvoltage2 = new global::System.Data.DataColumn("voltage2", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnalarm_id = new global::System.Data.DataColumn("alarm_id", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntracker_id.MaxLength = 32;
                this.columntracker_state.MaxLength = 50;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class gps_orderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columncode, columnname, columndes, columnsendtype, columnbytelength, columnsendtype1;
            public gps_orderDataTable() { this.TableName = "gps_order"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn codeColumn { get { return this.columncode; } }
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            public global::System.Data.DataColumn desColumn { get { return this.columndes; } }
            public global::System.Data.DataColumn sendtypeColumn { get { return this.columnsendtype; } }
            public global::System.Data.DataColumn bytelengthColumn { get { return this.columnbytelength; } }
            public global::System.Data.DataColumn sendtype1Column { get { return this.columnsendtype1; } }
            public int Count { get { return this.Rows.Count; } }
            public gps_orderRow this[int index] { get { return ((gps_orderRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { gps_orderDataTable cln = ((gps_orderDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new gps_orderDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new gps_orderRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(gps_orderRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columncode = base.Columns["code"];
                this.columnname = base.Columns["name"];
                this.columndes = base.Columns["des"];
                this.columnsendtype = base.Columns["sendtype"];
                this.columnbytelength = base.Columns["bytelength"];
                this.columnsendtype1 = base.Columns["sendtype1"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columncode = new global::System.Data.DataColumn("code", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndes = new global::System.Data.DataColumn("des", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnsendtype = new global::System.Data.DataColumn("sendtype", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnbytelength = new global::System.Data.DataColumn("bytelength", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnsendtype1 = new global::System.Data.DataColumn("sendtype1", typeof(short), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columncode.MaxLength = 50;
                this.columnname.MaxLength = 50;
                this.columndes.MaxLength = 255;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class geofence_infoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntracker_id, columnlower_left_x, columnlower_left_y, columnupper_right_x, columnupper_right_y, columngfence_type;
            public geofence_infoDataTable() { this.TableName = "geofence_info"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public global::System.Data.DataColumn lower_left_xColumn { get { return this.columnlower_left_x; } }
            public global::System.Data.DataColumn lower_left_yColumn { get { return this.columnlower_left_y; } }
            public global::System.Data.DataColumn upper_right_xColumn { get { return this.columnupper_right_x; } }
            public global::System.Data.DataColumn upper_right_yColumn { get { return this.columnupper_right_y; } }
            public global::System.Data.DataColumn gfence_typeColumn { get { return this.columngfence_type; } }
            public int Count { get { return this.Rows.Count; } }
            public geofence_infoRow this[int index] { get { return ((geofence_infoRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { geofence_infoDataTable cln = ((geofence_infoDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new geofence_infoDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new geofence_infoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(geofence_infoRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntracker_id = base.Columns["tracker_id"];
                this.columnlower_left_x = base.Columns["lower_left_x"];
                this.columnlower_left_y = base.Columns["lower_left_y"];
                this.columnupper_right_x = base.Columns["upper_right_x"];
                this.columnupper_right_y = base.Columns["upper_right_y"];
                this.columngfence_type = base.Columns["gfence_type"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlower_left_x = new global::System.Data.DataColumn("lower_left_x", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlower_left_y = new global::System.Data.DataColumn("lower_left_y", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnupper_right_x = new global::System.Data.DataColumn("upper_right_x", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnupper_right_y = new global::System.Data.DataColumn("upper_right_y", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngfence_type = new global::System.Data.DataColumn("gfence_type", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntracker_id.MaxLength = 32;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class comm_recordDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntracker_id, columnr_datetime, columncmd_type, columnchannels, columnfromto, columnbody, columnexpression;
            public comm_recordDataTable() { this.TableName = "comm_record"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public global::System.Data.DataColumn r_datetimeColumn { get { return this.columnr_datetime; } }
            public global::System.Data.DataColumn cmd_typeColumn { get { return this.columncmd_type; } }
            public global::System.Data.DataColumn channelsColumn { get { return this.columnchannels; } }
            public global::System.Data.DataColumn fromtoColumn { get { return this.columnfromto; } }
            public global::System.Data.DataColumn bodyColumn { get { return this.columnbody; } }
            public global::System.Data.DataColumn expressionColumn { get { return this.columnexpression; } }
            public int Count { get { return this.Rows.Count; } }
            public comm_recordRow this[int index] { get { return ((comm_recordRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { comm_recordDataTable cln = ((comm_recordDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new comm_recordDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new comm_recordRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(comm_recordRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntracker_id = base.Columns["tracker_id"];
                this.columnr_datetime = base.Columns["r_datetime"];
                this.columncmd_type = base.Columns["cmd_type"];
                this.columnchannels = base.Columns["channels"];
                this.columnfromto = base.Columns["fromto"];
                this.columnbody = base.Columns["body"];
                this.columnexpression = base.Columns["expression"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnr_datetime = new global::System.Data.DataColumn("r_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columncmd_type = new global::System.Data.DataColumn("cmd_type", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnchannels = new global::System.Data.DataColumn("channels", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnfromto = new global::System.Data.DataColumn("fromto", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnbody = new global::System.Data.DataColumn("body", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnexpression = new global::System.Data.DataColumn("expression", typeof(string), null, global::System.Data.MappingType.Element));
                this.columntracker_id.MaxLength = 32;
                this.columncmd_type.MaxLength = 50;
                this.columnchannels.MaxLength = 50;
                this.columnbody.MaxLength = 255;
                this.columnexpression.MaxLength = 255;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class alarm_infoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntracker_id, columnr_datetime, columnl_datetime, columnlongitude, columnlatitude, columnspeed, columnaltitude, columnazimuth, columnalarm_id, columnlocation, columngps_valid, columncompleted, columncode, columndata;
            public alarm_infoDataTable() { this.TableName = "alarm_info"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn tracker_idColumn { get { return this.columntracker_id; } }
            public global::System.Data.DataColumn r_datetimeColumn { get { return this.columnr_datetime; } }
            public global::System.Data.DataColumn l_datetimeColumn { get { return this.columnl_datetime; } }
            public global::System.Data.DataColumn longitudeColumn { get { return this.columnlongitude; } }
            public global::System.Data.DataColumn latitudeColumn { get { return this.columnlatitude; } }
            public global::System.Data.DataColumn speedColumn { get { return this.columnspeed; } }
            public global::System.Data.DataColumn altitudeColumn { get { return this.columnaltitude; } }
            public global::System.Data.DataColumn azimuthColumn { get { return this.columnazimuth; } }
            public global::System.Data.DataColumn alarm_idColumn { get { return this.columnalarm_id; } }
            public global::System.Data.DataColumn locationColumn { get { return this.columnlocation; } }
            public global::System.Data.DataColumn gps_validColumn { get { return this.columngps_valid; } }
            public global::System.Data.DataColumn completedColumn { get { return this.columncompleted; } }
            public global::System.Data.DataColumn codeColumn { get { return this.columncode; } }
            public global::System.Data.DataColumn dataColumn { get { return this.columndata; } }
            public int Count { get { return this.Rows.Count; } }
            public alarm_infoRow this[int index] { get { return ((alarm_infoRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { alarm_infoDataTable cln = ((alarm_infoDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new alarm_infoDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new alarm_infoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(alarm_infoRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntracker_id = base.Columns["tracker_id"];
                this.columnr_datetime = base.Columns["r_datetime"];
                this.columnl_datetime = base.Columns["l_datetime"];
                this.columnlongitude = base.Columns["longitude"];
                this.columnlatitude = base.Columns["latitude"];
                this.columnspeed = base.Columns["speed"];
                this.columnaltitude = base.Columns["altitude"];
                this.columnazimuth = base.Columns["azimuth"];
                this.columnalarm_id = base.Columns["alarm_id"];
                this.columnlocation = base.Columns["location"];
                this.columngps_valid = base.Columns["gps_valid"];
                this.columncompleted = base.Columns["completed"];
                this.columncode = base.Columns["code"];
                this.columndata = base.Columns["data"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_id = new global::System.Data.DataColumn("tracker_id", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnr_datetime = new global::System.Data.DataColumn("r_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnl_datetime = new global::System.Data.DataColumn("l_datetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlongitude = new global::System.Data.DataColumn("longitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlatitude = new global::System.Data.DataColumn("latitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnspeed = new global::System.Data.DataColumn("speed", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnaltitude = new global::System.Data.DataColumn("altitude", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnazimuth = new global::System.Data.DataColumn("azimuth", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnalarm_id = new global::System.Data.DataColumn("alarm_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlocation = new global::System.Data.DataColumn("location", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngps_valid = new global::System.Data.DataColumn("gps_valid", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columncompleted = new global::System.Data.DataColumn("completed", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columncode = new global::System.Data.DataColumn("code", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntracker_id.MaxLength = 32;
                this.columnlocation.MaxLength = 255;
                this.columncode.MaxLength = 50;
                this.columndata.MaxLength = 255;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class alarm_typeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columntypetext;
            public alarm_typeDataTable() { this.TableName = "alarm_type"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn typetextColumn { get { return this.columntypetext; } }
            public int Count { get { return this.Rows.Count; } }
            public alarm_typeRow this[int index] { get { return ((alarm_typeRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { alarm_typeDataTable cln = ((alarm_typeDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new alarm_typeDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new alarm_typeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(alarm_typeRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntypetext = base.Columns["typetext"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntypetext = new global::System.Data.DataColumn("typetext", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntypetext.MaxLength = 50;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tracker_typeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columngpstype, columndes;
            public tracker_typeDataTable() { this.TableName = "tracker_type"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn gpstypeColumn { get { return this.columngpstype; } }
            public global::System.Data.DataColumn desColumn { get { return this.columndes; } }
            public int Count { get { return this.Rows.Count; } }
            public tracker_typeRow this[int index] { get { return ((tracker_typeRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { tracker_typeDataTable cln = ((tracker_typeDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new tracker_typeDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tracker_typeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(tracker_typeRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columngpstype = base.Columns["gpstype"];
                this.columndes = base.Columns["des"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngpstype = new global::System.Data.DataColumn("gpstype", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndes = new global::System.Data.DataColumn("des", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columngpstype.MaxLength = 50;
                this.columndes.MaxLength = 255;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class user_infoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columnloginname, columnusepassword, columnsexname, columnpower, columnemail, columndes;
            public user_infoDataTable() { this.TableName = "user_info"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn loginnameColumn { get { return this.columnloginname; } }
            public global::System.Data.DataColumn usepasswordColumn { get { return this.columnusepassword; } }
            public global::System.Data.DataColumn sexnameColumn { get { return this.columnsexname; } }
            public global::System.Data.DataColumn powerColumn { get { return this.columnpower; } }
            public global::System.Data.DataColumn emailColumn { get { return this.columnemail; } }
            public global::System.Data.DataColumn desColumn { get { return this.columndes; } }
            public int Count { get { return this.Rows.Count; } }
            public user_infoRow this[int index] { get { return ((user_infoRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { user_infoDataTable cln = ((user_infoDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new user_infoDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new user_infoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(user_infoRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloginname = base.Columns["loginname"];
                this.columnusepassword = base.Columns["usepassword"];
                this.columnsexname = base.Columns["sexname"];
                this.columnpower = base.Columns["power"];
                this.columnemail = base.Columns["email"];
                this.columndes = base.Columns["des"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnloginname = new global::System.Data.DataColumn("loginname", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnusepassword = new global::System.Data.DataColumn("usepassword", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnsexname = new global::System.Data.DataColumn("sexname", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpower = new global::System.Data.DataColumn("power", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndes = new global::System.Data.DataColumn("des", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnloginname.MaxLength = 50;
                this.columnusepassword.MaxLength = 50;
                this.columnsexname.MaxLength = 10;
                this.columnemail.MaxLength = 50;
                this.columndes.MaxLength = 255;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class permissionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid, columnpermission;
            public permissionsDataTable() { this.TableName = "permissions"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn permissionColumn { get { return this.columnpermission; } }
            public int Count { get { return this.Rows.Count; } }
            public permissionsRow this[int index] { get { return ((permissionsRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { permissionsDataTable cln = ((permissionsDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new permissionsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new permissionsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(permissionsRow); }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnpermission = base.Columns["permission"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpermission = new global::System.Data.DataColumn("permission", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnpermission.MaxLength = 50;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class poi_infoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnpoi_id, columnpoi_name, columnpoi_latitude, columnpoi_longitude, columnpoi_icon_id;
            public poi_infoDataTable() { this.TableName = "poi_info"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn poi_idColumn { get { return this.columnpoi_id; } }
            public global::System.Data.DataColumn poi_nameColumn { get { return this.columnpoi_name; } }
            public global::System.Data.DataColumn poi_latitudeColumn { get { return this.columnpoi_latitude; } }
            public global::System.Data.DataColumn poi_longitudeColumn { get { return this.columnpoi_longitude; } }
            public global::System.Data.DataColumn poi_icon_idColumn { get { return this.columnpoi_icon_id; } }
            public int Count { get { return this.Rows.Count; } }
            public poi_infoRow this[int index] { get { return ((poi_infoRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { poi_infoDataTable cln = ((poi_infoDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new poi_infoDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new poi_infoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(poi_infoRow); }
            
            internal void InitVars() {
                this.columnpoi_id = base.Columns["poi_id"];
                this.columnpoi_name = base.Columns["poi_name"];
                this.columnpoi_latitude = base.Columns["poi_latitude"];
                this.columnpoi_longitude = base.Columns["poi_longitude"];
                this.columnpoi_icon_id = base.Columns["poi_icon_id"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnpoi_id = new global::System.Data.DataColumn("poi_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpoi_name = new global::System.Data.DataColumn("poi_name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpoi_latitude = new global::System.Data.DataColumn("poi_latitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpoi_longitude = new global::System.Data.DataColumn("poi_longitude", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpoi_icon_id = new global::System.Data.DataColumn("poi_icon_id", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnpoi_id}, true));
                this.columnpoi_id.AutoIncrement = true;
                this.columnpoi_id.AllowDBNull = false;
                this.columnpoi_id.Unique = true;
                this.columnpoi_name.MaxLength = 50;
            }
        }
        
        public partial class calculate_infoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { calculate_infoDataTable cln = ((calculate_infoDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new calculate_infoDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new calculate_infoRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(calculate_infoRow); }
            
            internal void InitVars() {
                this.columncalculate_id = base.Columns["calculate_id"];
                this.columnexpression = base.Columns["expression"];
                this.columncalculate = base.Columns["calculate"];
                this.columntracker_type_id = base.Columns["tracker_type_id"];
                this.columnshowtype = base.Columns["showtype"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columncalculate_id = new global::System.Data.DataColumn("calculate_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnexpression = new global::System.Data.DataColumn("expression", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columncalculate = new global::System.Data.DataColumn("calculate", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_type_id = new global::System.Data.DataColumn("tracker_type_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnshowtype = new global::System.Data.DataColumn("showtype", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncalculate_id}, true));
                this.columncalculate_id.AutoIncrement = true;
                this.columncalculate_id.AllowDBNull = false;
                this.columncalculate_id.Unique = true;
                this.columnexpression.MaxLength = 255;
                this.columncalculate.MaxLength = 50;
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) { base.OnRowChanged(e); if ((this.calculate_infoRowChanged != null)) { this.calculate_infoRowChanged(this, new calculate_infoRowChangeEvent(((calculate_infoRow)(e.Row)), e.Action)); } }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) { base.OnRowChanging(e); if ((this.calculate_infoRowChanging != null)) { this.calculate_infoRowChanging(this, new calculate_infoRowChangeEvent(((calculate_infoRow)(e.Row)), e.Action)); } }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) { base.OnRowDeleted(e); if ((this.calculate_infoRowDeleted != null)) { this.calculate_infoRowDeleted(this, new calculate_infoRowChangeEvent(((calculate_infoRow)(e.Row)), e.Action)); } }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) { base.OnRowDeleting(e); if ((this.calculate_infoRowDeleting != null)) { this.calculate_infoRowDeleting(this, new calculate_infoRowChangeEvent(((calculate_infoRow)(e.Row)), e.Action)); } }
        }
        
        public partial class state_exp_defineDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnstate_id, columnbit_index, columnexpression, columntracker_type_id, columntrue_exp, columnfalse_exp;
            public state_exp_defineDataTable() { this.TableName = "state_exp_define"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn state_idColumn { get { return this.columnstate_id; } }
            public global::System.Data.DataColumn bit_indexColumn { get { return this.columnbit_index; } }
            public global::System.Data.DataColumn expressionColumn { get { return this.columnexpression; } }
            public global::System.Data.DataColumn tracker_type_idColumn { get { return this.columntracker_type_id; } }
            public global::System.Data.DataColumn true_expColumn { get { return this.columntrue_exp; } }
            public global::System.Data.DataColumn false_expColumn { get { return this.columnfalse_exp; } }
            public int Count { get { return this.Rows.Count; } }
            public state_exp_defineRow this[int index] { get { return ((state_exp_defineRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            public override global::System.Data.DataTable Clone() { state_exp_defineDataTable cln = ((state_exp_defineDataTable)(base.Clone())); cln.InitVars(); return cln; }
            protected override global::System.Data.DataTable CreateInstance() { return new state_exp_defineDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new state_exp_defineRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(state_exp_defineRow); }
            
            internal void InitVars() {
                this.columnstate_id = base.Columns["state_id"];
                this.columnbit_index = base.Columns["bit_index"];
                this.columnexpression = base.Columns["expression"];
                this.columntracker_type_id = base.Columns["tracker_type_id"];
                this.columntrue_exp = base.Columns["true_exp"];
                this.columnfalse_exp = base.Columns["false_exp"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnstate_id = new global::System.Data.DataColumn("state_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnbit_index = new global::System.Data.DataColumn("bit_index", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnexpression = new global::System.Data.DataColumn("expression", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntracker_type_id = new global::System.Data.DataColumn("tracker_type_id", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columntrue_exp = new global::System.Data.DataColumn("true_exp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnfalse_exp = new global::System.Data.DataColumn("false_exp", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnstate_id}, true));
                this.columnstate_id.AutoIncrement = true;
                this.columnstate_id.AllowDBNull = false;
                this.columnstate_id.Unique = true;
                this.columnexpression.MaxLength = 255;
                this.columntrue_exp.MaxLength = 50;
                this.columnfalse_exp.MaxLength = 50;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class gps_info_lastRow : global::System.Data.DataRow {
            
            private gps_info_lastDataTable tablegps_info_last;
            
            internal gps_info_lastRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablegps_info_last = ((gps_info_lastDataTable)(this.Table));
            }
        }
        
        public partial class gps_orderRow : global::System.Data.DataRow {
            
            private gps_orderDataTable tablegps_order;
            
            internal gps_orderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablegps_order = ((gps_orderDataTable)(this.Table));
            }
            
            public int id {
                get {
                    return ((int)(this[this.tablegps_order.idColumn]));
                }
                set {
                    this[this.tablegps_order.idColumn] = value;
                }
            }
            
            public string code {
                get {
                    try {
                        return ((string)(this[this.tablegps_order.codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'code\' in table \'gps_order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablegps_order.codeColumn] = value;
                }
            }
            
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablegps_order.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'gps_order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablegps_order.nameColumn] = value;
                }
            }
            
            public string des {
                get {
                    try {
                        return ((string)(this[this.tablegps_order.desColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'des\' in table \'gps_order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablegps_order.desColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
