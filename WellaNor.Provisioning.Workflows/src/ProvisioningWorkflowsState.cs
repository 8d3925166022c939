/*
 * String constants that name provisioning workflow states, for code that expects a state name as a
 * string.
 */
namespace WellaNor.Provisioning.Workflows
{
  class ProvisioningWorkflowsState
  {
        /// <summary>
        /// Each value matches its field name, so callers can use these fields in place of typed
        /// string literals.
        /// </summary>
        public const string InitializeProvisioning = "InitializeProvisioning";
        public const string SccmRegistration = "SccmRegistration";
        public const string SetupPxeServer = "SetupPxeServer";
        public const string InitialPowerOn = "InitialPowerOn";
        public const string InstallingOS = "InstallingOS";
        public const string CleanPxeServer = "CleanPxeServer";
        public const string CustomizingOS = "CustomizingOS";
        public const string FinalizeProvisioning = "FinalizeProvisioning";
    }
}
