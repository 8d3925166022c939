namespace WellaNor.VcoModel.Common {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VcoStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VcoStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WellaNor.VcoModel.Common.VcoStrings", typeof(VcoStrings).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The activity that owns this property could not be found..
        /// </summary>
        public static string ConvertActivityError {
            get {
                return ResourceManager.GetString("ConvertActivityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO workflow run {0} is in state {1}..
        /// </summary>
        public static string GetVcoWorkflowExecutionStatusEnd {
            get {
                return ResourceManager.GetString("GetVcoWorkflowExecutionStatusEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting the state of the vCO workflow run failed..
        /// </summary>
        public static string GetVcoWorkflowExecutionStatusFailure {
            get {
                return ResourceManager.GetString("GetVcoWorkflowExecutionStatusFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting the state of vCO workflow run {0}..
        /// </summary>
        public static string GetVcoWorkflowExecutionStatusStart {
            get {
                return ResourceManager.GetString("GetVcoWorkflowExecutionStatusStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Each vCO endpoint needs one whole-number EvteTo.VCenterOrchestrator.Priority property..
        /// </summary>
        public static string InvalidEndpointPriority {
            get {
                return ResourceManager.GetString("InvalidEndpointPriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The vCO workflow run failed: {0}.
        /// </summary>
        public static string InvocationError {
            get {
                return ResourceManager.GetString("InvocationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The mandatory vCO workflow parameter '{0}' has no value..
        /// </summary>
        public static string MandatoryParameterMissing {
            get {
                return ResourceManager.GetString("MandatoryParameterMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No vCO endpoint is configured that answers..
        /// </summary>
        public static string NoAliveEndpointConfigured {
            get {
                return ResourceManager.GetString("NoAliveEndpointConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no vCO endpoint named '{0}'..
        /// </summary>
        public static string NoSuchEndpoint {
            get {
                return ResourceManager.GetString("NoSuchEndpoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The vCO type '{0}' is not supported..
        /// </summary>
        public static string NotSupportedVcoType {
            get {
                return ResourceManager.GetString("NotSupportedVcoType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not write to the recent events log: {0}.
        /// </summary>
        public static string RecentEventsLoggingError {
            get {
                return ResourceManager.GetString("RecentEventsLoggingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a vCO workflow.
        /// </summary>
        public static string SelectVcoWorkflow {
            get {
                return ResourceManager.GetString("SelectVcoWorkflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The vCO workflow run did not end within {0} ms..
        /// </summary>
        public static string TimeoutReached {
            get {
                return ResourceManager.GetString("TimeoutReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The vCO endpoint '{0}' does not answer..
        /// </summary>
        public static string VcoEndpointDead {
            get {
                return ResourceManager.GetString("VcoEndpointDead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The virtual machine '{0}' (UUID {1}) was not found in vCO..
        /// </summary>
        public static string VmNotFoundInVco {
            get {
                return ResourceManager.GetString("VmNotFoundInVco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO workflow '{0}' ended in state {1}..
        /// </summary>
        public static string WaitForWorkflowCompletionExitStatus {
            get {
                return ResourceManager.GetString("WaitForWorkflowCompletionExitStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO workflow '{0}': {1}.
        /// </summary>
        public static string WorkflowBusinessStatusChanged {
            get {
                return ResourceManager.GetString("WorkflowBusinessStatusChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO Workflows.
        /// </summary>
        public static string WorkflowDialogTitle {
            get {
                return ResourceManager.GetString("WorkflowDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO workflow '{0}' completed..
        /// </summary>
        public static string WorkflowEnded {
            get {
                return ResourceManager.GetString("WorkflowEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO workflow '{0}' failed: {1}.
        /// </summary>
        public static string WorkflowFailed {
            get {
                return ResourceManager.GetString("WorkflowFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCO workflow '{0}' started..
        /// </summary>
        public static string WorkflowStarted {
            get {
                return ResourceManager.GetString("WorkflowStarted", resourceCulture);
            }
        }
    }
}
