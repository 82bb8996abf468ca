namespace VALREVIO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class valrevioDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class comm_recordRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmd_type {
                get {
                    try {
                        return ((string)(this[this.tablecomm_record.cmd_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'cmd_type\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecomm_record.cmd_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string channels {
                get {
                    try {
                        return ((string)(this[this.tablecomm_record.channelsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'channels\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecomm_record.channelsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fromto {
                get {
                    try {
                        return ((int)(this[this.tablecomm_record.fromtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'fromto\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecomm_record.fromtoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string body {
                get {
                    try {
                        return ((string)(this[this.tablecomm_record.bodyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'body\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecomm_record.bodyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string expression {
                get {
                    try {
                        return ((string)(this[this.tablecomm_record.expressionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'expression\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecomm_record.expressionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsidNull() {
                return this.IsNull(this.tablecomm_record.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetidNull() {
                this[this.tablecomm_record.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Istracker_idNull() {
                return this.IsNull(this.tablecomm_record.tracker_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Settracker_idNull() {
                this[this.tablecomm_record.tracker_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isr_datetimeNull() {
                return this.IsNull(this.tablecomm_record.r_datetimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setr_datetimeNull() {
                this[this.tablecomm_record.r_datetimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Iscmd_typeNull() {
                return this.IsNull(this.tablecomm_record.cmd_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setcmd_typeNull() {
                this[this.tablecomm_record.cmd_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IschannelsNull() {
                return this.IsNull(this.tablecomm_record.channelsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetchannelsNull() {
                this[this.tablecomm_record.channelsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsfromtoNull() {
                return this.IsNull(this.tablecomm_record.fromtoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetfromtoNull() {
                this[this.tablecomm_record.fromtoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsbodyNull() {
                return this.IsNull(this.tablecomm_record.bodyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetbodyNull() {
                this[this.tablecomm_record.bodyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsexpressionNull() {
                return this.IsNull(this.tablecomm_record.expressionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetexpressionNull() {
                this[this.tablecomm_record.expressionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class geofence_infoRow : global::System.Data.DataRow {
            
            private geofence_infoDataTable tablegeofence_info;
            
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal geofence_infoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablegeofence_info = ((geofence_infoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablegeofence_info.idColumn]));
                }
                set {
                    this[this.tablegeofence_info.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tracker_id {
                get {
                    try {
                        return ((string)(this[this.tablegeofence_info.tracker_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'tracker_id\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegeofence_info.tracker_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lower_left_x {
                get {
                    try {
                        return ((double)(this[this.tablegeofence_info.lower_left_xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'lower_left_x\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegeofence_info.lower_left_xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lower_left_y {
                get {
                    try {
                        return ((double)(this[this.tablegeofence_info.lower_left_yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'lower_left_y\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegeofence_info.lower_left_yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double upper_right_x {
                get {
                    try {
                        return ((double)(this[this.tablegeofence_info.upper_right_xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'upper_right_x\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegeofence_info.upper_right_xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double upper_right_y {
                get {
                    try {
                        return ((double)(this[this.tablegeofence_info.upper_right_yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'upper_right_y\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegeofence_info.upper_right_yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int gfence_type {
                get {
                    try {
                        return ((int)(this[this.tablegeofence_info.gfence_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'gfence_type\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegeofence_info.gfence_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Istracker_idNull() {
                return this.IsNull(this.tablegeofence_info.tracker_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Settracker_idNull() {
                this[this.tablegeofence_info.tracker_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Islower_left_xNull() {
                return this.IsNull(this.tablegeofence_info.lower_left_xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setlower_left_xNull() {
                this[this.tablegeofence_info.lower_left_xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Islower_left_yNull() {
                return this.IsNull(this.tablegeofence_info.lower_left_yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setlower_left_yNull() {
                this[this.tablegeofence_info.lower_left_yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isupper_right_xNull() {
                return this.IsNull(this.tablegeofence_info.upper_right_xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setupper_right_xNull() {
                this[this.tablegeofence_info.upper_right_xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isupper_right_yNull() {
                return this.IsNull(this.tablegeofence_info.upper_right_yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setupper_right_yNull() {
                this[this.tablegeofence_info.upper_right_yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isgfence_typeNull() {
                return this.IsNull(this.tablegeofence_info.gfence_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setgfence_typeNull() {
                this[this.tablegeofence_info.gfence_typeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class gps_info_historyRow : global::System.Data.DataRow {
            
            private gps_info_historyDataTable tablegps_info_history;
            
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal gps_info_historyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablegps_info_history = ((gps_info_historyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablegps_info_history.idColumn]));
                }
                set {
                    this[this.tablegps_info_history.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tracker_id {
                get {
                    try {
                        return ((string)(this[this.tablegps_info_history.tracker_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'tracker_id\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.tracker_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime r_datetime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablegps_info_history.r_datetimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'r_datetime\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.r_datetimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime l_datetime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablegps_info_history.l_datetimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'l_datetime\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.l_datetimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double longitude {
                get {
                    try {
                        return ((double)(this[this.tablegps_info_history.longitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'longitude\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.longitudeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double latitude {
                get {
                    try {
                        return ((double)(this[this.tablegps_info_history.latitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'latitude\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.latitudeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double speed {
                get {
                    try {
                        return ((double)(this[this.tablegps_info_history.speedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'speed\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.speedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int altitude {
                get {
                    try {
                        return ((int)(this[this.tablegps_info_history.altitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'altitude\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.altitudeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int azimuth {
                get {
                    try {
                        return ((int)(this[this.tablegps_info_history.azimuthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'azimuth\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.azimuthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HDOP {
                get {
                    try {
                        return ((double)(this[this.tablegps_info_history.HDOPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'HDOP\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.HDOPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool gps_valid {
                get {
                    try {
                        return ((bool)(this[this.tablegps_info_history.gps_validColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'gps_valid\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.gps_validColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tracker_state {
                get {
                    try {
                        return ((string)(this[this.tablegps_info_history.tracker_stateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'tracker_state\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.tracker_stateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double voltage1 {
                get {
                    try {
                        return ((double)(this[this.tablegps_info_history.voltage1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'voltage1\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.voltage1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double voltage2 {
                get {
                    try {
                        return ((double)(this[this.tablegps_info_history.voltage2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'voltage2\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.voltage2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int alarm_id {
                get {
                    try {
                        return ((int)(this[this.tablegps_info_history.alarm_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'alarm_id\' 欄位中的值為 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegps_info_history.alarm_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Istracker_idNull() {
                return this.IsNull(this.tablegps_info_history.tracker_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Settracker_idNull() {
                this[this.tablegps_info_history.tracker_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isr_datetimeNull() {
                return this.IsNull(this.tablegps_info_history.r_datetimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setr_datetimeNull() {
                this[this.tablegps_info_history.r_datetimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isl_datetimeNull() {
                return this.IsNull(this.tablegps_info_history.l_datetimeColumn);
            }
        }
    }
}
