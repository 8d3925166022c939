using System.Collections.Generic;
using WellaNor.Plugins.Model;

namespace VMPSPlugins.Contracts.Interfaces
{
    /// <summary>
    /// Finds the application identifiers that match a search text.
    /// </summary>
    public interface IVMPSApplicationIdentification
    {
        List<ApplicationID> retrieveApplicationIdentifiers(string psSearchString);
    }
}
