namespace WellaNor.UcsModel.Activities {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UcsStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UcsStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WellaNor.UcsModel.Activities.UcsStrings", typeof(UcsStrings).Assembly);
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
        ///   Looks up a localized string similar to Cannot find the physical machine {0}.
        /// </summary>
        internal static string CannotFindPhysicalMachine {
            get {
                return ResourceManager.GetString("CannotFindPhysicalMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find the virtual machine {0}.
        /// </summary>
        internal static string CannotFindVirtualMachine {
            get {
                return ResourceManager.GetString("CannotFindVirtualMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The service profile {0} was not associated with the blade {1} in time.
        /// </summary>
        internal static string FailedAssociateServiceProfile {
            get {
                return ResourceManager.GetString("FailedAssociateServiceProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The service profile {0} was not disassociated from its blade in time.
        /// </summary>
        internal static string FailedDisassociateServiceProfile {
            get {
                return ResourceManager.GetString("FailedDisassociateServiceProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not log on to UCS Manager at {0}.
        /// </summary>
        internal static string FailedLogin {
            get {
                return ResourceManager.GetString("FailedLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The organization {0} already exists on UCS Manager at {1}.
        /// </summary>
        internal static string OrganizationAlreadyExists {
            get {
                return ResourceManager.GetString("OrganizationAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organizations of the WellaNor provisioning groups.
        /// </summary>
        internal static string WellaNorTenantDescription {
            get {
                return ResourceManager.GetString("WellaNorTenantDescription", resourceCulture);
            }
        }
    }
}
