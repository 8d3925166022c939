using System.Collections.Generic;

namespace VMPSPlugins.Contracts.Interfaces
{
    /// <summary>
    /// Looks up more about the owner of a machine; the keys are the names of UserInformationKeys.
    /// </summary>
    public interface IVMPSUserInformation
    {
        Dictionary<string, object> GetUserInformation(string username, string groupAdministratorEmail);
    }
}
