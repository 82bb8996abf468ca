namespace VALREVIO.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AlarmResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AlarmResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VALREVIO.Resources.AlarmResource", typeof(AlarmResource).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to SOS Button Pressed (Input 1 Active).
        /// </summary>
        internal static string SOSButton_Pressed_Input1_Active {
            get {
                return ResourceManager.GetString("SOSButton_Pressed_Input1_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOS Button Released (Input 1 Inactive).
        /// </summary>
        internal static string SOSButton_Released_Input1_InActive {
            get {
                return ResourceManager.GetString("SOSButton_Released_Input1_InActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button B Pressed (Input 2 Active).
        /// </summary>
        internal static string ButtonB_Pressed_Input2_Active {
            get {
                return ResourceManager.GetString("ButtonB_Pressed_Input2_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button B Released (Input 2 Inactive).
        /// </summary>
        internal static string ButtonB_Released_Input2_InActive {
            get {
                return ResourceManager.GetString("ButtonB_Released_Input2_InActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button C Pressed (Input 3 Active).
        /// </summary>
        internal static string ButtonC_Pressed_Input3_Active {
            get {
                return ResourceManager.GetString("ButtonC_Pressed_Input3_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button C Released (Input 3 Inactive).
        /// </summary>
        internal static string ButtonC_Released_Input3_InActive {
            get {
                return ResourceManager.GetString("ButtonC_Released_Input3_InActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 4 Active.
        /// </summary>
        internal static string Input4_Active {
            get {
                return ResourceManager.GetString("Input4_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 4 Inactive.
        /// </summary>
        internal static string Input4_InActive {
            get {
                return ResourceManager.GetString("Input4_InActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 5 Active.
        /// </summary>
        internal static string Input5_Active {
            get {
                return ResourceManager.GetString("Input5_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 5 Inactive.
        /// </summary>
        internal static string Input5_InActive {
            get {
                return ResourceManager.GetString("Input5_InActive", resourceCulture);
            }
        }
    }
}
