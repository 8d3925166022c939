using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Xml.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web
{
    /// <summary>
    /// Small helpers the pages and controls share.
    /// </summary>
    public static class DataHelper
    {
        /// <summary>
        /// Tasks that any role above the basic user holds in some group: group manager, support
        /// user, enterprise administrator.
        /// </summary>
        private static readonly string[] NonBasicTasks =
        {
            "Manage Any Group Virtual Machine", "Operate On Behalf Of User", "Manage Enterprise Virtual Machines", "Manage Enterprise Admins"
        };

        /// <summary>
        /// Puts script at the start (or, with atEnd, the end) of value unless value already holds
        /// it.
        /// </summary>
        public static string AddToStringIfMissing(string value, string script, bool atEnd)
        {
            if (string.IsNullOrEmpty(value))
                return script;
            if (value.Contains(script))
                return value;
            return atEnd ? value + script : script + value;
        }

        public static bool IsJustBasicUser(IPrincipal user)
        {
            return !NonBasicTasks.Any(user.IsInRole);
        }

        public static string GetGroupScopedTaskName(string groupName, string taskName)
        {
            return string.Format("{0}|{1}", groupName, taskName);
        }

        public static bool IsGuidString(string value)
        {
            Guid guid;
            return Guid.TryParse(value, out guid);
        }

        /// <summary>
        /// The page to go back to, as the ReturnUrl parameter of the request names it; null when
        /// there is none.
        /// </summary>
        public static string GetReturnUrl(HttpContext context)
        {
            return context.Request.QueryString[UrlBuilder.ReturnUrlKey];
        }

        /// <summary>
        /// True when no group (of any type) has the name, other than the group with ID groupId
        /// (null for a new group).
        /// </summary>
        public static bool IsGroupNameAvailable(string name, string groupId)
        {
            var context = HttpContext.Current.GetServiceContext<ManagementModelEntities>();
            return context.ProvisioningGroups.Where(g => g.GroupName == name).ToList()
                .All(g => string.Equals(g.GroupID.ToString(), groupId, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The entries of the site's xmldata/{name}.xml (Data elements, Name and Description
        /// attributes) by name; none when the site has no such file.
        /// </summary>
        public static IDictionary<string, string> EnumerateCustomData(string name)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xmldata", name + ".xml");
            if (!System.IO.File.Exists(path))
                return new Dictionary<string, string>();
            return XDocument.Load(path).Root.Elements("Data").ToDictionary(e => (string)e.Attribute("Name"), e => (string)e.Attribute("Description"));
        }

        /// <summary>
        /// The named Active Directory attribute of the signed-in user; null when the user has no
        /// value for it.
        /// </summary>
        public static string GetADLookupPropertyForReed(string attributeName)
        {
            var userName = HttpContext.Current.User.Identity.Name;
            using (var searcher = new DirectorySearcher(string.Format("(sAMAccountName={0})", userName.Substring(userName.IndexOf('\\') + 1)), new[] { attributeName }))
            {
                var result = searcher.FindOne();
                return result == null || result.Properties[attributeName].Count == 0 ? null : result.Properties[attributeName][0].ToString();
            }
        }
    }
}
