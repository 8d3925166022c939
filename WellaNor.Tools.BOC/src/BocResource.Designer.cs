namespace WellaNor.Tools.BOC {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class BocResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal BocResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WellaNor.Tools.BOC.BocResource", typeof(BocResource).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the host reservation to move the machines to..
        /// </summary>
        internal static string SelectHostReservationBoxText {
            get {
                return ResourceManager.GetString("SelectHostReservationBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host reservation.
        /// </summary>
        internal static string SelectHostReservationBoxTitle {
            get {
                return ResourceManager.GetString("SelectHostReservationBoxTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage path.
        /// </summary>
        internal static string SelectStoragePathBoxTitle {
            get {
                return ResourceManager.GetString("SelectStoragePathBoxTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the storage path of the host reservation..
        /// </summary>
        internal static string SelectStoragePathText {
            get {
                return ResourceManager.GetString("SelectStoragePathText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action: {0}.
        /// </summary>
        internal static string SubmitDialogActionName {
            get {
                return ResourceManager.GetString("SubmitDialogActionName", resourceCulture);
            }
        }
    }
}
