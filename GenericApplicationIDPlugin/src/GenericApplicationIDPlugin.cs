/*
 * Implements the application-identification interface with a lookup that ignores its search string
 * and always finds no identifiers.
 */
using System.Collections.Generic;
using VMPSPlugins.Contracts.Interfaces;
using WellaNor.Plugins.Model;

namespace GenericApplicationIDPlugin
{
    public class GenericApplicationIDPlugin : IVMPSApplicationIdentification
    {

        public List<ApplicationID> retrieveApplicationIdentifiers(string psSearchString)
        {
            // A new empty list, never null, whatever the search string.
            return new List<ApplicationID>();
        }
    }
}
