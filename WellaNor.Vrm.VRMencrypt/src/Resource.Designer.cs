namespace WellaNor.Vrm.VrmCrypt {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WellaNor.Vrm.VrmCrypt.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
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
        ///   Looks up a localized string similar to Enter {0}:.
        /// </summary>
        internal static string AskForUserInputFormat {
            get {
                return ResourceManager.GetString("AskForUserInputFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm {0}:.
        /// </summary>
        internal static string ConfirmUserInputFormat {
            get {
                return ResourceManager.GetString("ConfirmUserInputFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The provider reported that the data was already protected.
        /// </summary>
        internal static string DataAlreadyProtected {
            get {
                return ResourceManager.GetString("DataAlreadyProtected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The provider reported that the data was already unprotected.
        /// </summary>
        internal static string DataAlreadyUnprotected {
            get {
                return ResourceManager.GetString("DataAlreadyUnprotected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to read {0}.
        /// </summary>
        internal static string FailedToReadUserInput {
            get {
                return ResourceManager.GetString("FailedToReadUserInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file {0} does not exist.
        /// </summary>
        internal static string FileDoesNotExist {
            get {
                return ResourceManager.GetString("FileDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid operation..
        /// </summary>
        internal static string InvalidOperationMessage {
            get {
                return ResourceManager.GetString("InvalidOperationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data that is protected can be read by the current account only..
        /// </summary>
        internal static string LockedSectionData {
            get {
                return ResourceManager.GetString("LockedSectionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to missing &lt;section&gt; configuration element..
        /// </summary>
        internal static string MissingSection {
            get {
                return ResourceManager.GetString("MissingSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None of the supported configuration sections exist in the configure file {0}.
        /// </summary>
        internal static string NoSupportedConfigurationSection {
            get {
                return ResourceManager.GetString("NoSupportedConfigurationSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is not a valid configuration property. Use VRMencrypt get to see the list of available properties..
        /// </summary>
        internal static string PokeInvalidPropertyFormat {
            get {
                return ResourceManager.GetString("PokeInvalidPropertyFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Usage: {0} [filename] [arguments]
        ///
        ///This program encrypts and decrypts only certain configuration properties
        ///within Windows executables and other binary files.
        ///
        ///
        ///Arguments: (one of the following, filename required)
        ///
        ///	encrypt	Perform encryption on the configuration file
        ///	get	Echo current configuration property values to the console
        ///	set name [value]	Get/eval to the configuration file with name.
        ///		Name is the name of the configuration property.
        ///		Value is the new value of the configuration property.
        ///		The value must be supplied if the property isn&apos;t a password or secret.
        ///
        ///
        ///Example:
        ///
        ///WellaNor.Vr [rest of message was truncated]&quot;;.
        /// </summary>
        internal static string UsageMessage {
            get {
                return ResourceManager.GetString("UsageMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid configuration properties:.
        /// </summary>
        internal static string UsageMessageDetailed {
            get {
                return ResourceManager.GetString("UsageMessageDetailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VRMencrypt execution failed due to an unhanded exception.
        /// </summary>
        internal static string VrmCryptExecutionFailed {
            get {
                return ResourceManager.GetString("VrmCryptExecutionFailed", resourceCulture);
            }
        }
    }
}
