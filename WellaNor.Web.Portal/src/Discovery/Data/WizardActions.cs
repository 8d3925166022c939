using System;

namespace WellaNor.Web.Discovery.Data
{
    /// <summary>
    /// List of <see cref="System.Enum"/> values that indicate a
    /// unique Step in the Discover Wizard.
    /// </summary>
    [Flags]
    public enum WizardActions
    {
        None = 0,
        RegisterAndConfigureHosts = 1,
        RegisterVirtualMachines = 2,
        All = RegisterAndConfigureHosts | RegisterVirtualMachines
    }

}
