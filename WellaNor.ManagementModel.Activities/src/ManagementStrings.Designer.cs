namespace WellaNor.ManagementModel.Activities {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ManagementStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ManagementStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WellaNor.ManagementModel.Activities.ManagementStrings", typeof(ManagementStrings).Assembly);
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
        ///   Looks up a localized string similar to Could not find a file/folder on the image.
        /// </summary>
        internal static string CannotFindFile {
            get {
                return ResourceManager.GetString("CannotFindFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find group.
        /// </summary>
        internal static string CannotFindGroup {
            get {
                return ResourceManager.GetString("CannotFindGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Controller Plugin Monad - Cannot find the physical machine.
        /// </summary>
        internal static string CannotFindPhysicalMachine {
            get {
                return ResourceManager.GetString("CannotFindPhysicalMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Controller Plugin Monad - Cannot find the virtual machine.
        /// </summary>
        internal static string CannotFindVirtualMachine {
            get {
                return ResourceManager.GetString("CannotFindVirtualMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Controller Plugin Monad - Cannot find the virtual machine template.
        /// </summary>
        internal static string CannotFindVirtualMachineTemplate {
            get {
                return ResourceManager.GetString("CannotFindVirtualMachineTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find the VM property, {0}.
        /// </summary>
        internal static string CannotFindVmProperty {
            get {
                return ResourceManager.GetString("CannotFindVmProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component must be named..
        /// </summary>
        internal static string ComponentNameException {
            get {
                return ResourceManager.GetString("ComponentNameException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requesting {0}.
        /// </summary>
        internal static string MachineRequestMessage {
            get {
                return ResourceManager.GetString("MachineRequestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A reconfigure request was initiated..
        /// </summary>
        internal static string ReconfigureApprovalStandardByUser {
            get {
                return ResourceManager.GetString("ReconfigureApprovalStandardByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The reconfigure operation for the {0} item in group {1} completed successfully..
        /// </summary>
        internal static string ReconfigureApprovalStandardCompletedUserLogMessage {
            get {
                return ResourceManager.GetString("ReconfigureApprovalStandardCompletedUserLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to for group {0}..
        /// </summary>
        internal static string ReconfigureApprovalStandardForGroup {
            get {
                return ResourceManager.GetString("ReconfigureApprovalStandardForGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requested by {0} for the {1} group..
        /// </summary>
        internal static string ReconfigureApprovalStandardItemUserLogMessage {
            get {
                return ResourceManager.GetString("ReconfigureApprovalStandardItemUserLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconfigure request was submitted with the following comments: {0}..
        /// </summary>
        internal static string ReconfigureApprovalStandardWithComments {
            get {
                return ResourceManager.GetString("ReconfigureApprovalStandardWithComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconfigure request was approved..
        /// </summary>
        internal static string ReconfigureApproved {
            get {
                return ResourceManager.GetString("ReconfigureApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconfigure request was rejected..
        /// </summary>
        internal static string ReconfigureRejected {
            get {
                return ResourceManager.GetString("ReconfigureRejected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity machine end.
        /// </summary>
        internal static string TraceActivityMachineEnd {
            get {
                return ResourceManager.GetString("TraceActivityMachineEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity machine start.
        /// </summary>
        internal static string TraceActivityMachineStart {
            get {
                return ResourceManager.GetString("TraceActivityMachineStart", resourceCulture);
            }
        }
    }
}
