namespace WellaNor.AppServiceModel.Activities {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppServiceStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal AppServiceStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WellaNor.AppServiceModel.Activities.AppServiceStrings", typeof(AppServiceStrings).Assembly);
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
        ///   Looks up a localized string similar to Every component of the application service has at least its minimum number of machines {0}..
        /// </summary>
        internal static string AppServiceHealthyMessage {
            get {
                return ResourceManager.GetString("AppServiceHealthyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component {0} needs at least {2} machines {1} but has {3}. .
        /// </summary>
        internal static string AppServiceUnhealthyMessage {
            get {
                return ResourceManager.GetString("AppServiceUnhealthyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not update component machine {0}: {1}.
        /// </summary>
        internal static string ComponentNameException {
            get {
                return ResourceManager.GetString("ComponentNameException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity {0} finished for machine {1}..
        /// </summary>
        internal static string TraceActivityMachineEnd {
            get {
                return ResourceManager.GetString("TraceActivityMachineEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity {0} finished for machine {1} with result {2}..
        /// </summary>
        internal static string TraceActivityMachineResultEnd {
            get {
                return ResourceManager.GetString("TraceActivityMachineResultEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity {0} started for machine {1}..
        /// </summary>
        internal static string TraceActivityMachineStart {
            get {
                return ResourceManager.GetString("TraceActivityMachineStart", resourceCulture);
            }
        }
    }
}
