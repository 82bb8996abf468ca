// The TableAdapters of the typed DataSet valrevioDataSet: each fills its table from MS01's main database
// (Data/valrevio.db beside the program, through Jet) and writes the table's inserted, changed and deleted rows back.
#pragma warning disable 1591

namespace VALREVIO.valrevioDataSetTableAdapters {
    
    
    /// <summary>
    ///What each TableAdapter does over its typed table: SELECT its columns; INSERT, UPDATE and DELETE its rows by the table's key.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class valrevioTableAdapter<TTable> : global::System.ComponentModel.Component where TTable : global::System.Data.DataTable, new() {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private bool _clearBeforeFill = true;
        
        /// <summary>
        /// Built on first use; Fill, Update and the Connection setter all go through here.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is set before Adapter is read, so commands built lazily by that read
            // already take the new connection instead of a default one.
            set {
                this._connection = value;
                foreach (global::System.Data.Common.DbCommand command in new global::System.Data.Common.DbCommand[] { this.Adapter.SelectCommand, this.Adapter.InsertCommand, this.Adapter.UpdateCommand, this.Adapter.DeleteCommand }) {
                    // Update and Delete commands stay null for tables without a single-column key.
                    if ((command != null)) {
                        command.Connection = value;
                    }
                }
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The path is resolved from the application base directory, so the file found does not
            // depend on the working directory.
            this._connection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + global::System.IO.Path.Combine(global::System.AppDomain.CurrentDomain.BaseDirectory, "Data", "valrevio.db");
        }
        
        private void InitAdapter() {
            // A fresh table supplies the schema, so the order of its Columns fixes both the SQL
            // column order and the parameter order.
            TTable table = new TTable();
            string columns = "", values = "", sets = "";
            foreach (global::System.Data.DataColumn column in table.Columns) {
                columns += (columns == "" ? "" : ", ") + "[" + column.ColumnName + "]";
                values += (values == "" ? "" : ", ") + "?";
                sets += (sets == "" ? "" : ", ") + "[" + column.ColumnName + "] = ?";
            }
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            this._adapter.SelectCommand = this.NewCommand("SELECT " + columns + " FROM [" + table.TableName + "]");
            this._adapter.InsertCommand = this.NewCommand("INSERT INTO [" + table.TableName + "] (" + columns + ") VALUES (" + values + ")", table.Columns);
            // Only a table with exactly one key column gets UPDATE and DELETE. For any other
            // table, Update throws when it meets a modified or deleted row.
            if ((table.PrimaryKey.Length == 1)) {
                global::System.Data.DataColumn key = table.PrimaryKey[0];
                // The key is matched on its Original row version, so a row whose key was edited
                // still finds its stored row while SET writes the new key. For columns id and name
                // keyed on id, this gives UPDATE [t] SET [id] = ?, [name] = ? WHERE [id] = ? with
                // three parameters.
                this._adapter.UpdateCommand = this.NewCommand("UPDATE [" + table.TableName + "] SET " + sets + " WHERE [" + key.ColumnName + "] = ?", table.Columns, key);
                this._adapter.DeleteCommand = this.NewCommand("DELETE FROM [" + table.TableName + "] WHERE [" + key.ColumnName + "] = ?", key);
            }
        }
        
        /// <summary>A command on the connection whose ? parameters take, in order, the current values of the columns, then the original value of the key.</summary>
        private global::System.Data.OleDb.OleDbCommand NewCommand(string commandText, params object[] parameters) {
            global::System.Data.OleDb.OleDbCommand command = new global::System.Data.OleDb.OleDbCommand(commandText, this.Connection);
            foreach (object parameter in parameters) {
                // A single DataColumn is wrapped in a one-element array, so both kinds of argument
                // go through the same loop.
                foreach (global::System.Data.DataColumn column in (parameter as global::System.Data.DataColumnCollection ?? (global::System.Collections.IEnumerable)new object[] { parameter })) {
                    global::System.Data.Common.DbParameter value = command.CreateParameter();
                    value.SourceColumn = column.ColumnName;
                    value.SourceVersion = (parameter is global::System.Data.DataColumn) ? global::System.Data.DataRowVersion.Original : global::System.Data.DataRowVersion.Current;
                    ((global::System.Data.Common.DbCommand)(command)).Parameters.Add(value);
                }
            }
            return command;
        }
        
        /// <summary>
        /// With ClearBeforeFill false, rows already present are kept. A fetched row that matches an
        /// existing primary key refreshes that row, and any other fetched row is added.
        /// </summary>
        public virtual int Fill(TTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        /// <summary>
        /// Added rows go through INSERT, Modified rows through UPDATE and Deleted rows through
        /// DELETE, and the number of rows written is returned. An UPDATE or DELETE that affects no
        /// row raises DBConcurrencyException.
        /// </summary>
        public virtual int Update(TTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
    
    public partial class sms_recordTableAdapter : valrevioTableAdapter<valrevioDataSet.sms_recordDataTable> { }
    
    public partial class tracker_infoTableAdapter : valrevioTableAdapter<valrevioDataSet.tracker_infoDataTable> { }
    
    public partial class gps_info_lastTableAdapter : valrevioTableAdapter<valrevioDataSet.gps_info_lastDataTable> { }
    
    public partial class gps_info_historyTableAdapter : valrevioTableAdapter<valrevioDataSet.gps_info_historyDataTable> { }
    
    public partial class gps_orderTableAdapter : valrevioTableAdapter<valrevioDataSet.gps_orderDataTable> { }
    
    public partial class geofence_infoTableAdapter : valrevioTableAdapter<valrevioDataSet.geofence_infoDataTable> { }
    
    public partial class comm_recordTableAdapter : valrevioTableAdapter<valrevioDataSet.comm_recordDataTable> { }
    
    public partial class alarm_infoTableAdapter : valrevioTableAdapter<valrevioDataSet.alarm_infoDataTable> { }
    
    public partial class alarm_typeTableAdapter : valrevioTableAdapter<valrevioDataSet.alarm_typeDataTable> { }
    
    public partial class tracker_typeTableAdapter : valrevioTableAdapter<valrevioDataSet.tracker_typeDataTable> { }
    
    public partial class user_infoTableAdapter : valrevioTableAdapter<valrevioDataSet.user_infoDataTable> { }
    
    public partial class permissionsTableAdapter : valrevioTableAdapter<valrevioDataSet.permissionsDataTable> { }
    
    public partial class poi_infoTableAdapter : valrevioTableAdapter<valrevioDataSet.poi_infoDataTable> { }
    
    public partial class alarm_exp_defineTableAdapter : valrevioTableAdapter<valrevioDataSet.alarm_exp_defineDataTable> { }
    
    public partial class calculate_infoTableAdapter : valrevioTableAdapter<valrevioDataSet.calculate_infoDataTable> { }
    
    public partial class state_exp_defineTableAdapter : valrevioTableAdapter<valrevioDataSet.state_exp_defineDataTable> { }
    
    /// <summary>
    ///The TableAdapters of valrevioDataSet, held together for updating the DataSet's tables in order.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        public UpdateOrderOption UpdateOrder { get; set; }
        
        public bool BackupDataSetBeforeUpdate { get; set; }
        
        public sms_recordTableAdapter sms_recordTableAdapter { get; set; }
        public tracker_infoTableAdapter tracker_infoTableAdapter { get; set; }
        public gps_info_lastTableAdapter gps_info_lastTableAdapter { get; set; }
        public gps_info_historyTableAdapter gps_info_historyTableAdapter { get; set; }
        public gps_orderTableAdapter gps_orderTableAdapter { get; set; }
        public geofence_infoTableAdapter geofence_infoTableAdapter { get; set; }
        public comm_recordTableAdapter comm_recordTableAdapter { get; set; }
        public alarm_infoTableAdapter alarm_infoTableAdapter { get; set; }
        public alarm_typeTableAdapter alarm_typeTableAdapter { get; set; }
        public tracker_typeTableAdapter tracker_typeTableAdapter { get; set; }
        public user_infoTableAdapter user_infoTableAdapter { get; set; }
        public permissionsTableAdapter permissionsTableAdapter { get; set; }
        public poi_infoTableAdapter poi_infoTableAdapter { get; set; }
        public alarm_exp_defineTableAdapter alarm_exp_defineTableAdapter { get; set; }
        public calculate_infoTableAdapter calculate_infoTableAdapter { get; set; }
        public state_exp_defineTableAdapter state_exp_defineTableAdapter { get; set; }
        
        /// <summary>
        ///Update Order Option
        ///</summary>
        public enum UpdateOrderOption {
            
            InsertUpdateDelete = 0,
            
            UpdateInsertDelete = 1,
        }
    }
}

#pragma warning restore 1591
