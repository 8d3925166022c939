// Stand-in for the AzMan (Authorization Manager, azroles.dll) COM interop: the interfaces of the
// Interop.AZROLESLib and Microsoft.Interop.Security.AzRoles assemblies, as far as this code base calls them.
// Built once per interop name (see the two csproj files beside src/); the store behind them is AzStore.cs.
// The interop's VARIANT name lists are typed object[] here, so callers' casts and foreach loops both compile.
using System.Collections;

#if AZROLESLIB
namespace AZROLESLib
#else
namespace Microsoft.Interop.Security.AzRoles
#endif
{
    public interface IAzApplications : IEnumerable { int Count { get; } }
    public interface IAzApplicationGroups : IEnumerable { int Count { get; } }
    public interface IAzOperations : IEnumerable { int Count { get; } }
    public interface IAzTasks : IEnumerable { int Count { get; } }
    public interface IAzRoles : IEnumerable { int Count { get; } }
    public interface IAzScopes : IEnumerable { int Count { get; } }

    public interface IAzAuthorizationStore
    {
        string Description { get; set; }
        string ApplicationData { get; set; }
        int DomainTimeout { get; set; }
        int MaxScriptEngines { get; set; }
        object[] PolicyAdministrators { get; }
        object[] PolicyReaders { get; }
        IAzApplications Applications { get; }
        IAzApplicationGroups ApplicationGroups { get; }
        void Initialize(int lFlags, string bstrPolicyURL, object varReserved = null);
        void UpdateCache(object varReserved = null);
        IAzApplication OpenApplication(string bstrApplicationName, object varReserved = null);
        IAzApplication CreateApplication(string bstrApplicationName, object varReserved = null);
        void DeleteApplication(string bstrApplicationName, object varReserved = null);
        IAzApplicationGroup CreateApplicationGroup(string bstrGroupName, object varReserved = null);
        void DeleteApplicationGroup(string bstrGroupName, object varReserved = null);
        void Submit(int lFlags = 0, object varReserved = null);
    }

    /// <summary>The coclass interface (cast target of the store made from its CLSID).</summary>
    public interface AzAuthorizationStore : IAzAuthorizationStore { }

    public interface IAzApplication
    {
        string Name { get; }
        string Description { get; set; }
        string ApplicationData { get; set; }
        string AuthzInterfaceClsid { get; set; }
        IAzScopes Scopes { get; }
        IAzOperations Operations { get; }
        IAzTasks Tasks { get; }
        IAzRoles Roles { get; }
        IAzApplicationGroups ApplicationGroups { get; }
        IAzScope OpenScope(string bstrScopeName, object varReserved = null);
        IAzScope CreateScope(string bstrScopeName, object varReserved = null);
        void DeleteScope(string bstrScopeName, object varReserved = null);
        IAzOperation OpenOperation(string bstrOperationName, object varReserved = null);
        IAzOperation CreateOperation(string bstrOperationName, object varReserved = null);
        void DeleteOperation(string bstrOperationName, object varReserved = null);
        IAzTask OpenTask(string bstrTaskName, object varReserved = null);
        IAzTask CreateTask(string bstrTaskName, object varReserved = null);
        void DeleteTask(string bstrTaskName, object varReserved = null);
        IAzRole OpenRole(string bstrRoleName, object varReserved = null);
        IAzRole CreateRole(string bstrRoleName, object varReserved = null);
        void DeleteRole(string bstrRoleName, object varReserved = null);
        IAzApplicationGroup CreateApplicationGroup(string bstrGroupName, object varReserved = null);
        void DeleteApplicationGroup(string bstrGroupName, object varReserved = null);
        IAzClientContext InitializeClientContextFromName(string ClientName, string DomainName = null, object varReserved = null);
        void Submit(int lFlags = 0, object varReserved = null);
    }

    public interface IAzScope
    {
        string Name { get; }
        string Description { get; set; }
        string ApplicationData { get; set; }
        IAzApplicationGroups ApplicationGroups { get; }
        IAzTasks Tasks { get; }
        IAzRoles Roles { get; }
        IAzTask CreateTask(string bstrTaskName, object varReserved = null);
        void DeleteTask(string bstrTaskName, object varReserved = null);
        IAzRole OpenRole(string bstrRoleName, object varReserved = null);
        IAzRole CreateRole(string bstrRoleName, object varReserved = null);
        void DeleteRole(string bstrRoleName, object varReserved = null);
        IAzApplicationGroup CreateApplicationGroup(string bstrGroupName, object varReserved = null);
        void DeleteApplicationGroup(string bstrGroupName, object varReserved = null);
        void Submit(int lFlags = 0, object varReserved = null);
    }

    public interface IAzOperation
    {
        string Name { get; }
        string Description { get; set; }
        string ApplicationData { get; set; }
        int OperationID { get; set; }
        void Submit(int lFlags = 0, object varReserved = null);
    }

    public interface IAzTask
    {
        string Name { get; }
        string Description { get; set; }
        string ApplicationData { get; set; }
        string BizRule { get; set; }
        string BizRuleLanguage { get; set; }
        string BizRuleImportedPath { get; set; }
        int IsRoleDefinition { get; set; }
        object[] Operations { get; }
        object[] Tasks { get; }
        void AddOperation(string bstrOp, object varReserved = null);
        void DeleteOperation(string bstrOp, object varReserved = null);
        void AddTask(string bstrTask, object varReserved = null);
        void DeleteTask(string bstrTask, object varReserved = null);
        void Submit(int lFlags = 0, object varReserved = null);
    }

    public interface IAzRole
    {
        string Name { get; }
        string Description { get; set; }
        string ApplicationData { get; set; }
        object[] Members { get; }
        object[] MembersName { get; }
        object[] AppMembers { get; }
        object[] Operations { get; }
        object[] Tasks { get; }
        void AddMember(string bstrProp, object varReserved = null);
        void DeleteMember(string bstrProp, object varReserved = null);
        void AddMemberName(string bstrProp, object varReserved = null);
        void AddAppMember(string bstrProp, object varReserved = null);
        void DeleteAppMember(string bstrProp, object varReserved = null);
        void AddOperation(string bstrProp, object varReserved = null);
        void DeleteOperation(string bstrProp, object varReserved = null);
        void AddTask(string bstrProp, object varReserved = null);
        void DeleteTask(string bstrProp, object varReserved = null);
        void Submit(int lFlags = 0, object varReserved = null);
    }

    public interface IAzApplicationGroup
    {
        string Name { get; }
        string Description { get; set; }
        string LdapQuery { get; set; }
        int Type { get; set; }
        object[] Members { get; }
        object[] NonMembers { get; }
        object[] AppMembers { get; }
        object[] AppNonMembers { get; }
        void AddMember(string bstrProp, object varReserved = null);
        void DeleteMember(string bstrProp, object varReserved = null);
        void AddNonMember(string bstrProp, object varReserved = null);
        void DeleteNonMember(string bstrProp, object varReserved = null);
        void AddAppMember(string bstrProp, object varReserved = null);
        void DeleteAppMember(string bstrProp, object varReserved = null);
        void AddAppNonMember(string bstrProp, object varReserved = null);
        void DeleteAppNonMember(string bstrProp, object varReserved = null);
        void Submit(int lFlags = 0, object varReserved = null);
    }

    public interface IAzClientContext
    {
        string UserDisplay { get; }
        string UserSamCompat { get; }
        object AccessCheck(string bstrObjectName, object varScopeNames, object varOperations, object varParameterNames = null,
            object varParameterValues = null, object varInterfaceNames = null, object varInterfaceFlags = null, object varInterfaces = null);
        object GetRoles(string bstrScopeName = "");
    }

    public interface IAzClientContext2 : IAzClientContext
    {
        object GetAssignedScopesPage(int lOptions, int PageSize, ref object pvarCursor);
    }
}
