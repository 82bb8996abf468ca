namespace VALREVIO {
    using System;
    
    
    public partial class valrevioDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class state_exp_defineRowChangeEvent : global::System.EventArgs {
            
            private state_exp_defineRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public state_exp_defineRowChangeEvent(state_exp_defineRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public state_exp_defineRow Row {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class poi_infoRowChangeEvent : global::System.EventArgs {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public poi_infoRow Row {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void user_infoRowChangeEventHandler(object sender, user_infoRowChangeEvent e);
        
        public delegate void permissionsRowChangeEventHandler(object sender, permissionsRowChangeEvent e);
        
        public delegate void tracker_infoRowChangeEventHandler(object sender, tracker_infoRowChangeEvent e);
        
        public delegate void gps_info_lastRowChangeEventHandler(object sender, gps_info_lastRowChangeEvent e);
        
        public delegate void gps_info_historyRowChangeEventHandler(object sender, gps_info_historyRowChangeEvent e);
        
        public delegate void gps_orderRowChangeEventHandler(object sender, gps_orderRowChangeEvent e);
        
        public delegate void alarm_exp_defineRowChangeEventHandler(object sender, alarm_exp_defineRowChangeEvent e);
        
        public delegate void alarm_typeRowChangeEventHandler(object sender, alarm_typeRowChangeEvent e);
        
        public delegate void alarm_infoRowChangeEventHandler(object sender, alarm_infoRowChangeEvent e);
        
        public delegate void comm_recordRowChangeEventHandler(object sender, comm_recordRowChangeEvent e);
        
        public delegate void geofence_infoRowChangeEventHandler(object sender, geofence_infoRowChangeEvent e);
        
        public delegate void sms_recordRowChangeEventHandler(object sender, sms_recordRowChangeEvent e);
        
        public delegate void poi_infoRowChangeEventHandler(object sender, poi_infoRowChangeEvent e);
        
        public delegate void calculate_infoRowChangeEventHandler(object sender, calculate_infoRowChangeEvent e);
        
        public delegate void tracker_typeRowChangeEventHandler(object sender, tracker_typeRowChangeEvent e);
        
        public delegate void state_exp_defineRowChangeEventHandler(object sender, state_exp_defineRowChangeEvent e);
    }
}

#pragma warning restore 1591
