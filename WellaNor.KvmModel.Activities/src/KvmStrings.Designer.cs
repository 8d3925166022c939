namespace WellaNor.KvmModel.Activities {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class KvmStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal KvmStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WellaNor.KvmModel.Activities.KvmStrings", typeof(KvmStrings).Assembly);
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
        ///   Looks up a localized string similar to Could not collect the isos of storage domain {0}: {1}..
        /// </summary>
        internal static string ErrorCollectingIsoOnStorageDomain {
            get {
                return ResourceManager.GetString("ErrorCollectingIsoOnStorageDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not collect virtual machine {1} of host {0}..
        /// </summary>
        internal static string FailedCollectVM {
            get {
                return ResourceManager.GetString("FailedCollectVM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network {0} of host {1} is gone but still used by reservations; it is kept..
        /// </summary>
        internal static string FailedFindHostNetwork {
            get {
                return ResourceManager.GetString("FailedFindHostNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage {0} is gone but still used by reservations {1}; it is kept..
        /// </summary>
        internal static string FailedFindStorage {
            get {
                return ResourceManager.GetString("FailedFindStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find storage {0} of virtual machine {1} on the KVM server..
        /// </summary>
        internal static string FailedFindStorageToUpdate {
            get {
                return ResourceManager.GetString("FailedFindStorageToUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get the used memory of host {0}..
        /// </summary>
        internal static string FailedGetUsedMemoryForHost {
            get {
                return ResourceManager.GetString("FailedGetUsedMemoryForHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find the virtual machine {0} in the database..
        /// </summary>
        internal static string FailedLoadVMFromDB {
            get {
                return ResourceManager.GetString("FailedLoadVMFromDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has ended..
        /// </summary>
        internal static string TraceActivityEnd {
            get {
                return ResourceManager.GetString("TraceActivityEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has started..
        /// </summary>
        internal static string TraceActivityStart {
            get {
                return ResourceManager.GetString("TraceActivityStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has ended with result {1}..
        /// </summary>
        internal static string TraceActivityWithResultEnd {
            get {
                return ResourceManager.GetString("TraceActivityWithResultEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has ended; {1} items collected..
        /// </summary>
        internal static string TraceCollectActivityEnd {
            get {
                return ResourceManager.GetString("TraceCollectActivityEnd", resourceCulture);
            }
        }
    }
}
