// Stand-in for the AzMan (Authorization Manager) runtime behind the interop interfaces in AzRoles.cs.
// AzAuthorizationStoreClass opens a store URL: msxml://<path> is read and written as a plain XML file
// (AzAdminManager > AzApplicationGroup, AzApplication > AzOperation, AzTask, AzRole, AzScope; links and
// members kept as child elements by name or SID); any other URL is a store kept in memory for the process.
// Submit writes the whole store. AccessCheck allows an operation (by OperationID) when the client's name or
// SID is a member, directly or through application groups, of a role of the application or of the scope
// asked whose operations or tasks (nested) hold it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Xml.Linq;

#if AZROLESLIB
namespace AZROLESLib
#else
namespace Microsoft.Interop.Security.AzRoles
#endif
{
    /// <summary>Common state of every store object: attributes, name/SID lists, children.</summary>
    public abstract class AzObject
    {
        internal const int NotFound = unchecked((int)0x80070490), AlreadyExists = unchecked((int)0x800700B7), AlreadyInList = unchecked((int)0x800704B1);
        private static readonly Dictionary<string, Func<AzObject>> Kinds = new Dictionary<string, Func<AzObject>>
        {
            { "AzApplication", () => new AzApplicationObject() }, { "AzScope", () => new AzScopeObject() },
            { "AzOperation", () => new AzOperationObject() }, { "AzTask", () => new AzTaskObject() },
            { "AzRole", () => new AzRoleObject() }, { "AzApplicationGroup", () => new AzApplicationGroupObject() }
        };
        internal readonly string Tag;
        internal AzObject Parent;
        internal Dictionary<string, string> Attrs = new Dictionary<string, string>();
        internal readonly Dictionary<string, List<string>> Links = new Dictionary<string, List<string>>();
        internal readonly List<AzObject> Children = new List<AzObject>();

        internal AzObject(string tag) { Tag = tag; }

        public string Name => Get("Name");
        public string Description { get => Get("Description"); set => Set("Description", value); }
        public string ApplicationData { get => Get("ApplicationData"); set => Set("ApplicationData", value); }
        public void Submit(int lFlags, object varReserved) => Root.Save();

        internal AzAuthorizationStoreClass Root => Parent?.Root ?? (AzAuthorizationStoreClass)this;
        internal static bool Is(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        internal static COMException Error(int hr) => new COMException("AzMan stand-in error", hr);
        internal static string Try(Func<string> f) { try { return f(); } catch { return null; } }

        internal string Get(string key, string dflt = "") => Attrs.TryGetValue(key, out var v) ? v : dflt;
        internal int GetInt(string key, int dflt = 0) => int.Parse(Get(key, dflt.ToString()), CultureInfo.InvariantCulture);
        internal void Set(string key, object value) => Attrs[key] = Convert.ToString(value, CultureInfo.InvariantCulture);

        internal List<string> Link(string tag)
        {
            if (!Links.TryGetValue(tag, out var list))
                Links[tag] = list = new List<string>();
            return list;
        }
        internal object[] Values(string tag) => Link(tag).ToArray<object>();
        internal void Add(string tag, string item)
        {
            if (Link(tag).Any(i => Is(i, item)))
                throw Error(AlreadyInList);
            Link(tag).Add(item);
        }
        internal void Remove(string tag, string item)
        {
            if (Link(tag).RemoveAll(i => Is(i, item)) == 0)
                throw Error(NotFound);
        }

        internal AzCollection Kids<T>() => new AzCollection(Children.OfType<T>());
        internal T Open<T>(string name) where T : AzObject => Children.OfType<T>().FirstOrDefault(c => Is(c.Name, name)) ?? throw Error(NotFound);
        internal void Delete<T>(string name) where T : AzObject => Children.Remove(Open<T>(name));
        internal T Create<T>(string name) where T : AzObject, new()
        {
            if (Children.OfType<T>().Any(c => Is(c.Name, name)))
                throw Error(AlreadyExists);
            var child = new T { Parent = this };
            child.Attrs["Name"] = name;
            Children.Add(child);
            return child;
        }

        /// <summary>The named object of this container or the nearest one above (scope, application, store).</summary>
        internal T Find<T>(string name) where T : AzObject
        {
            for (var p = this; p != null; p = p.Parent)
            {
                var found = p.Children.OfType<T>().FirstOrDefault(c => Is(c.Name, name));
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Role or group membership: a listed name/SID or a linked group, less the non-members.</summary>
        internal bool Holds(AzClientContext client) =>
            (Link("Member").Any(client.Is) || Groups("AppMemberLink").Any(g => g.Holds(client)))
            && !(Link("NonMember").Any(client.Is) || Groups("AppNonMemberLink").Any(g => g.Holds(client)));
        private IEnumerable<AzObject> Groups(string tag) => Link(tag).Select(Find<AzApplicationGroupObject>).Where(g => g != null);

        /// <summary>Whether this role or task holds the operation, itself or through its tasks.</summary>
        internal bool Grants(string operation) =>
            Link("OperationLink").Any(o => Is(o, operation)) || Link("TaskLink").Any(t => Find<AzTaskObject>(t)?.Grants(operation) == true);

        internal XElement ToXml() => new XElement(Tag, Attrs.Select(a => new XAttribute(a.Key, a.Value)),
            Links.SelectMany(l => l.Value.Select(v => new XElement(l.Key, v))), Children.Select(c => c.ToXml()));

        /// <summary>Reloads from XML, keeping the objects already handed out for the same names.</summary>
        internal void Load(XElement x)
        {
            Attrs = x.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
            Links.Clear();
            var old = Children.ToList();
            Children.Clear();
            foreach (var e in x.Elements())
            {
                if (!Kinds.TryGetValue(e.Name.LocalName, out var make))
                {
                    Link(e.Name.LocalName).Add(e.Value);
                    continue;
                }
                var child = old.FirstOrDefault(o => o.Tag == e.Name.LocalName && Is(o.Name, (string)e.Attribute("Name"))) ?? make();
                child.Parent = this;
                child.Load(e);
                Children.Add(child);
            }
        }
    }

    internal class AzCollection : IAzApplications, IAzApplicationGroups, IAzOperations, IAzTasks, IAzRoles, IAzScopes
    {
        private readonly object[] items;
        internal AzCollection(IEnumerable items) { this.items = items.Cast<object>().ToArray(); }
        public int Count => items.Length;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class AzAuthorizationStoreClass : AzObject, AzAuthorizationStore
    {
        private static readonly Dictionary<string, string> Memory = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private string url;

        public AzAuthorizationStoreClass() : base("AzAdminManager") { }

        private string FilePath => url.StartsWith("msxml://", StringComparison.OrdinalIgnoreCase) ? url.Substring(8) : null;

        public int DomainTimeout { get => GetInt("DomainTimeout"); set => Set("DomainTimeout", value); }
        public int MaxScriptEngines { get => GetInt("MaxScriptEngines"); set => Set("MaxScriptEngines", value); }
        public object[] PolicyAdministrators => Values("PolicyAdministrator");
        public object[] PolicyReaders => Values("PolicyReader");
        public IAzApplications Applications => Kids<AzApplicationObject>();
        public IAzApplicationGroups ApplicationGroups => Kids<AzApplicationGroupObject>();

        /// <summary>Flag 1 (create) starts an empty store where none is; else the store must exist.</summary>
        public void Initialize(int lFlags, string bstrPolicyURL, object varReserved)
        {
            url = bstrPolicyURL;
            bool exists = FilePath != null ? File.Exists(FilePath) : Memory.ContainsKey(url);
            if ((lFlags & 1) != 0 && exists)
                throw Error(AlreadyExists);
            if ((lFlags & 1) == 0 && !exists)
                throw new FileNotFoundException("The authorization store was not found.", url);
            if (exists)
                UpdateCache(null);
        }

        public void UpdateCache(object varReserved)
        {
            lock (Memory)
                Load(FilePath != null ? XElement.Load(FilePath) : XElement.Parse(Memory[url]));
        }

        internal void Save()
        {
            lock (Memory)
            {
                if (FilePath != null)
                    ToXml().Save(FilePath);
                else
                    Memory[url] = ToXml().ToString();
            }
        }

        public void AddPolicyAdministrator(string bstrAdmin, object varReserved) => Add("PolicyAdministrator", bstrAdmin);
        public void DeletePolicyAdministrator(string bstrAdmin, object varReserved) => Remove("PolicyAdministrator", bstrAdmin);
        public void AddPolicyReader(string bstrReader, object varReserved) => Add("PolicyReader", bstrReader);
        public void DeletePolicyReader(string bstrReader, object varReserved) => Remove("PolicyReader", bstrReader);
        public IAzApplication OpenApplication(string name, object varReserved) => Open<AzApplicationObject>(name);
        public IAzApplication CreateApplication(string name, object varReserved) => Create<AzApplicationObject>(name);
        public void DeleteApplication(string name, object varReserved) => Delete<AzApplicationObject>(name);
        public IAzApplicationGroup CreateApplicationGroup(string name, object varReserved) => Create<AzApplicationGroupObject>(name);
        public void DeleteApplicationGroup(string name, object varReserved) => Delete<AzApplicationGroupObject>(name);
    }

    internal class AzScopeObject : AzObject, IAzScope
    {
        public AzScopeObject() : base("AzScope") { }
        internal AzScopeObject(string tag) : base(tag) { }

        public IAzApplicationGroups ApplicationGroups => Kids<AzApplicationGroupObject>();
        public IAzTasks Tasks => Kids<AzTaskObject>();
        public IAzRoles Roles => Kids<AzRoleObject>();
        public IAzTask OpenTask(string name, object varReserved) => Open<AzTaskObject>(name);
        public IAzTask CreateTask(string name, object varReserved) => Create<AzTaskObject>(name);
        public void DeleteTask(string name, object varReserved) => Delete<AzTaskObject>(name);
        public IAzRole OpenRole(string name, object varReserved) => Open<AzRoleObject>(name);
        public IAzRole CreateRole(string name, object varReserved) => Create<AzRoleObject>(name);
        public void DeleteRole(string name, object varReserved) => Delete<AzRoleObject>(name);
        public IAzApplicationGroup CreateApplicationGroup(string name, object varReserved) => Create<AzApplicationGroupObject>(name);
        public void DeleteApplicationGroup(string name, object varReserved) => Delete<AzApplicationGroupObject>(name);
    }

    internal class AzApplicationObject : AzScopeObject, IAzApplication
    {
        public AzApplicationObject() : base("AzApplication") { }

        public string AuthzInterfaceClsid { get => Get("AuthzInterfaceClsid"); set => Set("AuthzInterfaceClsid", value); }
        public IAzScopes Scopes => Kids<AzScopeObject>();
        public IAzOperations Operations => Kids<AzOperationObject>();
        public IAzScope OpenScope(string name, object varReserved) => Open<AzScopeObject>(name);
        public IAzScope CreateScope(string name, object varReserved) => Create<AzScopeObject>(name);
        public void DeleteScope(string name, object varReserved) => Delete<AzScopeObject>(name);
        public IAzOperation OpenOperation(string name, object varReserved) => Open<AzOperationObject>(name);
        public IAzOperation CreateOperation(string name, object varReserved) => Create<AzOperationObject>(name);
        public void DeleteOperation(string name, object varReserved) => Delete<AzOperationObject>(name);

        public IAzClientContext InitializeClientContextFromName(string ClientName, string DomainName, object varReserved)
        {
            string name = string.IsNullOrEmpty(DomainName) ? ClientName : DomainName + "\\" + ClientName;
            return new AzClientContext(this, name, Try(() => new NTAccount(name).Translate(typeof(SecurityIdentifier)).Value));
        }
    }

    internal class AzOperationObject : AzObject, IAzOperation
    {
        public AzOperationObject() : base("AzOperation") { }
        public int OperationID { get => GetInt("OperationID"); set => Set("OperationID", value); }
    }

    internal class AzTaskObject : AzObject, IAzTask
    {
        public AzTaskObject() : base("AzTask") { }

        public string BizRule { get => Get("BizRule"); set => Set("BizRule", value); }
        public string BizRuleLanguage { get => Get("BizRuleLanguage"); set => Set("BizRuleLanguage", value); }
        public string BizRuleImportedPath { get => Get("BizRuleImportedPath"); set => Set("BizRuleImportedPath", value); }
        public int IsRoleDefinition { get => GetInt("RoleDefinition"); set => Set("RoleDefinition", value); }
        public object[] Operations => Values("OperationLink");
        public object[] Tasks => Values("TaskLink");
        public void AddOperation(string name, object varReserved) => Add("OperationLink", name);
        public void DeleteOperation(string name, object varReserved) => Remove("OperationLink", name);
        public void AddTask(string name, object varReserved) => Add("TaskLink", name);
        public void DeleteTask(string name, object varReserved) => Remove("TaskLink", name);
    }

    internal class AzRoleObject : AzObject, IAzRole
    {
        public AzRoleObject() : base("AzRole") { }

        public object[] Members => Values("Member");
        public object[] MembersName => Link("Member").Select(m => (object)(Try(() => new SecurityIdentifier(m).Translate(typeof(NTAccount)).Value) ?? m)).ToArray();
        public object[] AppMembers => Values("AppMemberLink");
        public object[] Operations => Values("OperationLink");
        public object[] Tasks => Values("TaskLink");
        public void AddMember(string sid, object varReserved) => Add("Member", sid);
        public void DeleteMember(string sid, object varReserved) => Remove("Member", sid);
        public void AddMemberName(string name, object varReserved) =>
            Add("Member", Try(() => new NTAccount(name).Translate(typeof(SecurityIdentifier)).Value) ?? name);
        public void AddAppMember(string name, object varReserved) => Add("AppMemberLink", name);
        public void DeleteAppMember(string name, object varReserved) => Remove("AppMemberLink", name);
        public void AddOperation(string name, object varReserved) => Add("OperationLink", name);
        public void DeleteOperation(string name, object varReserved) => Remove("OperationLink", name);
        public void AddTask(string name, object varReserved) => Add("TaskLink", name);
        public void DeleteTask(string name, object varReserved) => Remove("TaskLink", name);
    }

    internal class AzApplicationGroupObject : AzObject, IAzApplicationGroup
    {
        public AzApplicationGroupObject() : base("AzApplicationGroup") { }

        public string LdapQuery { get => Get("LdapQuery"); set => Set("LdapQuery", value); }
        /// <summary>1 LDAP query group, 2 basic group (the default).</summary>
        public int Type { get => GetInt("GroupType", 2); set => Set("GroupType", value); }
        public object[] Members => Values("Member");
        public object[] NonMembers => Values("NonMember");
        public object[] AppMembers => Values("AppMemberLink");
        public object[] AppNonMembers => Values("AppNonMemberLink");
        public void AddMember(string sid, object varReserved) => Add("Member", sid);
        public void DeleteMember(string sid, object varReserved) => Remove("Member", sid);
        public void AddNonMember(string sid, object varReserved) => Add("NonMember", sid);
        public void DeleteNonMember(string sid, object varReserved) => Remove("NonMember", sid);
        public void AddAppMember(string name, object varReserved) => Add("AppMemberLink", name);
        public void DeleteAppMember(string name, object varReserved) => Remove("AppMemberLink", name);
        public void AddAppNonMember(string name, object varReserved) => Add("AppNonMemberLink", name);
        public void DeleteAppNonMember(string name, object varReserved) => Remove("AppNonMemberLink", name);
    }

    /// <summary>A client (by account name or SID) checked against the roles of one application.</summary>
    internal class AzClientContext : IAzClientContext2
    {
        private readonly AzApplicationObject application;
        private readonly string name, sid;

        internal AzClientContext(AzApplicationObject application, string name, string sid)
        {
            this.application = application;
            this.name = name;
            this.sid = sid;
        }

        public string UserDisplay => name;
        public string UserSamCompat => name;
        internal bool Is(string member) => AzObject.Is(member, name) || AzObject.Is(member, sid);

        private AzScopeObject Scope(string scope) => string.IsNullOrEmpty(scope) ? application : application.Open<AzScopeObject>(scope);
        private IEnumerable<AzRoleObject> RolesIn(AzObject container) => container.Children.OfType<AzRoleObject>().Where(r => r.Holds(this));

        /// <summary>One result per operation ID: 0 allowed, 5 (access denied) otherwise.</summary>
        public object AccessCheck(string bstrObjectName, object varScopeNames, object varOperations, object varParameterNames,
            object varParameterValues, object varInterfaceNames, object varInterfaceFlags, object varInterfaces)
        {
            var scope = Scope((varScopeNames as object[])?.FirstOrDefault() as string);
            var roles = RolesIn(application).Concat(scope == application ? Enumerable.Empty<AzRoleObject>() : RolesIn(scope)).ToList();
            return ((object[])varOperations).Select(id =>
            {
                var operation = application.Children.OfType<AzOperationObject>().FirstOrDefault(o => o.OperationID == Convert.ToInt32(id));
                return (object)(operation != null && roles.Any(r => r.Grants(operation.Name)) ? 0 : 5);
            }).ToArray();
        }

        public object GetRoles(string bstrScopeName) => RolesIn(Scope(bstrScopeName)).Select(r => (object)r.Name).ToArray();

        /// <summary>The next scopes where the client holds a role; the cursor is the last scope name given, null at the end.</summary>
        public object GetAssignedScopesPage(int lOptions, int PageSize, ref object pvarCursor)
        {
            var after = pvarCursor as string;
            var scopes = application.Children.OfType<AzScopeObject>().Where(s => RolesIn(s).Any()).Select(s => s.Name).ToList();
            var page = scopes.Skip(after == null ? 0 : scopes.FindIndex(s => AzObject.Is(s, after)) + 1).Take(PageSize).ToArray<object>();
            pvarCursor = page.LastOrDefault();
            return page;
        }
    }
}
