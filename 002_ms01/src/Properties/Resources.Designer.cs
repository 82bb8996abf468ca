namespace VALREVIO.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VALREVIO.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Comm { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Comm", resourceCulture); } }
        internal static System.Drawing.Bitmap Option2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Option2", resourceCulture); } }
        internal static System.Drawing.Bitmap _120px_View_refresh_Gion_svg { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_120px_View_refresh_Gion_svg", resourceCulture); } }
        internal static System.Drawing.Bitmap _32px_Crystal_Clear_action_apply { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_32px_Crystal_Clear_action_apply", resourceCulture); } }
        internal static System.Drawing.Bitmap _32px_Crystal_Clear_action_editdelete { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_32px_Crystal_Clear_action_editdelete", resourceCulture); } }
        internal static System.Drawing.Bitmap _32px_Crystal_Clear_action_reload { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_32px_Crystal_Clear_action_reload", resourceCulture); } }
        internal static System.Drawing.Bitmap _32px_Crystal_Clear_action_stop { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_32px_Crystal_Clear_action_stop", resourceCulture); } }
        internal static System.Drawing.Bitmap _32px_Crystal_Clear_app_Service_Manager { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_32px_Crystal_Clear_app_Service_Manager", resourceCulture); } }
        internal static System.Drawing.Bitmap carPark { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("carPark", resourceCulture); } }
        internal static System.Drawing.Bitmap caution { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("caution", resourceCulture); } }
        internal static System.Drawing.Bitmap device { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("device", resourceCulture); } }
        internal static System.Drawing.Bitmap drive { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("drive", resourceCulture); } }
        internal static System.Drawing.Bitmap excel_snap { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("excel_snap", resourceCulture); } }
        internal static System.Drawing.Bitmap fuel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fuel", resourceCulture); } }
        internal static System.Drawing.Bitmap history { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("history", resourceCulture); } }
        internal static System.Drawing.Bitmap kml { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("kml", resourceCulture); } }
        internal static System.Drawing.Bitmap page_first { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_first", resourceCulture); } }
        internal static System.Drawing.Bitmap page_first_disabled { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_first_disabled", resourceCulture); } }
        internal static System.Drawing.Bitmap page_last { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_last", resourceCulture); } }
        internal static System.Drawing.Bitmap page_last_disabled { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_last_disabled", resourceCulture); } }
        internal static System.Drawing.Bitmap page_next { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_next", resourceCulture); } }
        internal static System.Drawing.Bitmap page_next_disabled { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_next_disabled", resourceCulture); } }
        internal static System.Drawing.Bitmap page_prev { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_prev", resourceCulture); } }
        internal static System.Drawing.Bitmap page_prev_disabled { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_prev_disabled", resourceCulture); } }
        internal static System.Drawing.Bitmap password { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("password", resourceCulture); } }
        internal static System.Drawing.Bitmap photo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("photo", resourceCulture); } }
        internal static System.Drawing.Bitmap quit { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("quit", resourceCulture); } }
        internal static System.Drawing.Bitmap record { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("record", resourceCulture); } }
        internal static System.Drawing.Bitmap refresh { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh", resourceCulture); } }
        internal static System.Drawing.Bitmap save { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); } }
        internal static System.Drawing.Bitmap save1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save1", resourceCulture); } }
        internal static System.Drawing.Bitmap search { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search", resourceCulture); } }
        internal static System.Drawing.Bitmap speedChart { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("speedChart", resourceCulture); } }
        internal static System.Drawing.Bitmap user { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user", resourceCulture); } }
        internal static System.Drawing.Bitmap usertrack232 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("usertrack232", resourceCulture); } }
    }
}
