namespace WellaNor.VCloudModel.Client {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VCloudStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal VCloudStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WellaNor.VCloudModel.Client.VCloudStrings", typeof(VCloudStrings).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not collect vApp {0}: {1}..
        /// </summary>
        public static string ErrorCollectingVapp {
            get {
                return ResourceManager.GetString("ErrorCollectingVapp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not collect vApp template {0}: {1}..
        /// </summary>
        public static string ErrorCollectingVappTemplate {
            get {
                return ResourceManager.GetString("ErrorCollectingVappTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not save the record of machine {0}: {1}..
        /// </summary>
        public static string ErrorSavingVMRecord {
            get {
                return ResourceManager.GetString("ErrorSavingVMRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has ended..
        /// </summary>
        public static string TraceActivityEnd {
            get {
                return ResourceManager.GetString("TraceActivityEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has started..
        /// </summary>
        public static string TraceActivityStart {
            get {
                return ResourceManager.GetString("TraceActivityStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has ended; {1} items collected..
        /// </summary>
        public static string TraceCollectActivityEnd {
            get {
                return ResourceManager.GetString("TraceCollectActivityEnd", resourceCulture);
            }
        }
    }
}
