#pragma warning disable 1591

namespace VALREVIO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("valrevioDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class valrevioDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tracker_typeRow : global::System.Data.DataRow {
            
            private tracker_typeDataTable tabletracker_type;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal tracker_typeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletracker_type = ((tracker_typeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tabletracker_type.idColumn]));
                }
                set {
                    this[this.tabletracker_type.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gpstype {
                get {
                    try {
                        return ((string)(this[this.tabletracker_type.gpstypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'gpstype\' in Tabelle \'tracker_type\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tabletracker_type.gpstypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string des {
                get {
                    try {
                        return ((string)(this[this.tabletracker_type.desColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'des\' in Tabelle \'tracker_type\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tabletracker_type.desColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsgpstypeNull() {
                return this.IsNull(this.tabletracker_type.gpstypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetgpstypeNull() {
                this[this.tabletracker_type.gpstypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsdesNull() {
                return this.IsNull(this.tabletracker_type.desColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetdesNull() {
                this[this.tabletracker_type.desColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class user_infoRow : global::System.Data.DataRow {
            
            private user_infoDataTable tableuser_info;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal user_infoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableuser_info = ((user_infoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableuser_info.idColumn]));
                }
                set {
                    this[this.tableuser_info.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loginname {
                get {
                    try {
                        return ((string)(this[this.tableuser_info.loginnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'loginname\' in Tabelle \'user_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_info.loginnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string usepassword {
                get {
                    try {
                        return ((string)(this[this.tableuser_info.usepasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'usepassword\' in Tabelle \'user_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_info.usepasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sexname {
                get {
                    try {
                        return ((string)(this[this.tableuser_info.sexnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'sexname\' in Tabelle \'user_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_info.sexnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int power {
                get {
                    try {
                        return ((int)(this[this.tableuser_info.powerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'power\' in Tabelle \'user_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_info.powerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tableuser_info.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'email\' in Tabelle \'user_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_info.emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string des {
                get {
                    try {
                        return ((string)(this[this.tableuser_info.desColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'des\' in Tabelle \'user_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_info.desColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public permissionsRow permissionsRow {
                get {
                    return ((permissionsRow)(this.GetParentRow(this.Table.ParentRelations["permissions_user_info"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["permissions_user_info"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsloginnameNull() {
                return this.IsNull(this.tableuser_info.loginnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetloginnameNull() {
                this[this.tableuser_info.loginnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsusepasswordNull() {
                return this.IsNull(this.tableuser_info.usepasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetusepasswordNull() {
                this[this.tableuser_info.usepasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IssexnameNull() {
                return this.IsNull(this.tableuser_info.sexnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetsexnameNull() {
                this[this.tableuser_info.sexnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IspowerNull() {
                return this.IsNull(this.tableuser_info.powerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetpowerNull() {
                this[this.tableuser_info.powerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsemailNull() {
                return this.IsNull(this.tableuser_info.emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetemailNull() {
                this[this.tableuser_info.emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsdesNull() {
                return this.IsNull(this.tableuser_info.desColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetdesNull() {
                this[this.tableuser_info.desColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class permissionsRow : global::System.Data.DataRow {
            
            private permissionsDataTable tablepermissions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal permissionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepermissions = ((permissionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablepermissions.idColumn]));
                }
                set {
                    this[this.tablepermissions.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string permission {
                get {
                    try {
                        return ((string)(this[this.tablepermissions.permissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'permission\' in Tabelle \'permissions\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablepermissions.permissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IspermissionNull() {
                return this.IsNull(this.tablepermissions.permissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetpermissionNull() {
                this[this.tablepermissions.permissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public user_infoRow[] Getuser_infoRows() {
                if ((this.Table.ChildRelations["permissions_user_info"] == null)) {
                    return new user_infoRow[0];
                }
                else {
                    return ((user_infoRow[])(base.GetChildRows(this.Table.ChildRelations["permissions_user_info"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class alarm_exp_defineRow : global::System.Data.DataRow {
            
            private alarm_exp_defineDataTable tablealarm_exp_define;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal alarm_exp_defineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablealarm_exp_define = ((alarm_exp_defineDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int alarm_exp_id {
                get {
                    return ((int)(this[this.tablealarm_exp_define.alarm_exp_idColumn]));
                }
                set {
                    this[this.tablealarm_exp_define.alarm_exp_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int alarm_id {
                get {
                    try {
                        return ((int)(this[this.tablealarm_exp_define.alarm_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'alarm_id\' in Tabelle \'alarm_exp_define\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablealarm_exp_define.alarm_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string expression {
                get {
                    try {
                        return ((string)(this[this.tablealarm_exp_define.expressionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'expression\' in Tabelle \'alarm_exp_define\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablealarm_exp_define.expressionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tracker_type_id {
                get {
                    try {
                        return ((int)(this[this.tablealarm_exp_define.tracker_type_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'tracker_type_id\' in Tabelle \'alarm_exp_define\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablealarm_exp_define.tracker_type_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Isalarm_idNull() {
                return this.IsNull(this.tablealarm_exp_define.alarm_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Setalarm_idNull() {
                this[this.tablealarm_exp_define.alarm_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsexpressionNull() {
                return this.IsNull(this.tablealarm_exp_define.expressionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetexpressionNull() {
                this[this.tablealarm_exp_define.expressionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Istracker_type_idNull() {
                return this.IsNull(this.tablealarm_exp_define.tracker_type_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Settracker_type_idNull() {
                this[this.tablealarm_exp_define.tracker_type_idColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class calculate_infoRow : global::System.Data.DataRow {
            
            private calculate_infoDataTable tablecalculate_info;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal calculate_infoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecalculate_info = ((calculate_infoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int calculate_id {
                get {
                    return ((int)(this[this.tablecalculate_info.calculate_idColumn]));
                }
                set {
                    this[this.tablecalculate_info.calculate_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string expression {
                get {
                    try {
                        return ((string)(this[this.tablecalculate_info.expressionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'expression\' in Tabelle \'calculate_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablecalculate_info.expressionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calculate {
                get {
                    try {
                        return ((string)(this[this.tablecalculate_info.calculateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'calculate\' in Tabelle \'calculate_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablecalculate_info.calculateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tracker_type_id {
                get {
                    try {
                        return ((int)(this[this.tablecalculate_info.tracker_type_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'tracker_type_id\' in Tabelle \'calculate_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablecalculate_info.tracker_type_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int showtype {
                get {
                    try {
                        return ((int)(this[this.tablecalculate_info.showtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'showtype\' in Tabelle \'calculate_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablecalculate_info.showtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsexpressionNull() {
                return this.IsNull(this.tablecalculate_info.expressionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetexpressionNull() {
                this[this.tablecalculate_info.expressionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IscalculateNull() {
                return this.IsNull(this.tablecalculate_info.calculateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetcalculateNull() {
                this[this.tablecalculate_info.calculateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Istracker_type_idNull() {
                return this.IsNull(this.tablecalculate_info.tracker_type_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Settracker_type_idNull() {
                this[this.tablecalculate_info.tracker_type_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsshowtypeNull() {
                return this.IsNull(this.tablecalculate_info.showtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetshowtypeNull() {
                this[this.tablecalculate_info.showtypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class poi_infoRow : global::System.Data.DataRow {
            
            private poi_infoDataTable tablepoi_info;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal poi_infoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepoi_info = ((poi_infoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int poi_id {
                get {
                    return ((int)(this[this.tablepoi_info.poi_idColumn]));
                }
                set {
                    this[this.tablepoi_info.poi_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string poi_name {
                get {
                    try {
                        return ((string)(this[this.tablepoi_info.poi_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'poi_name\' in Tabelle \'poi_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablepoi_info.poi_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double poi_latitude {
                get {
                    try {
                        return ((double)(this[this.tablepoi_info.poi_latitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'poi_latitude\' in Tabelle \'poi_info\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablepoi_info.poi_latitudeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
