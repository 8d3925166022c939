/*
 * Builds a case-insensitive dictionary of extra user details holding only the administrator email,
 * when one is supplied; the username is ignored.
 */
namespace GenericUserLocationPlugin
{
    using System;
    using System.Collections.Generic;
    using VMPSPlugins.Contracts.Interfaces;
    using VMPSPlugins.Contracts.Model;

    public class GenericUserLocationPlugin : IVMPSUserInformation
    {
        public Dictionary<string, Object> GetUserInformation(string username, string groupAdministratorEmail)
        {
            // Get a dictionary of additional user information 
            Dictionary<string, Object> results = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);

            // A null email leaves the key absent rather than mapped to null, while an empty string
            // is still added.
            if (groupAdministratorEmail != null)
            {
                results.Add(UserInformationKeys.AdministratorEmail.ToString(), groupAdministratorEmail);
            }

            return results;
        }
    }
}
