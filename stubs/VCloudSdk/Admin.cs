// Stand-in for the vCloud SDK for .NET (com.evteto.vcloud.sdk): the admin API (roles, organizations as admin, users)
// and the query service, over the in-memory director of Store.cs. Queries answer with the director's records of the
// kind asked for, filtered, in pages of 25.
using System.Collections.Generic;
using System.Linq;
using com.evteto.vcloud.api.rest.schema;
using com.evteto.vcloud.sdk.constants.query;
using com.evteto.vcloud.sdk.utility;

namespace com.evteto.vcloud.sdk.admin
{
    public class VcloudAdmin
    {
        readonly vCloudClient client;

        internal VcloudAdmin(vCloudClient client) { this.client = client; }

        public List<ReferenceType> GetRoleRefs()
        {
            return client.Store.Resources.OfType<RoleType>().Select(VcloudStore.Ref).ToList();
        }

        public ReferenceType GetAdminOrgRefByName(string name)
        {
            return client.GetOrgRefByName(name);
        }
    }

    public class AdminOrganization : VcloudEntity<OrgType>
    {
        internal AdminOrganization(vCloudClient client, OrgType org) : base(client, org) { }

        public static AdminOrganization GetAdminOrgByReference(vCloudClient client, ReferenceType reference)
        {
            return new AdminOrganization(client, client.Store.ByHref<OrgType>(reference.href));
        }

        public List<ReferenceType> GetUserRefs()
        {
            return Client.Store.Children<UserType>(Server).Select(VcloudStore.Ref).ToList();
        }

        public User CreateUser(UserType user)
        {
            return new User(Client, Client.Store.Add(ResourceCopy.Copy(user), Server));
        }
    }

    public class User : VcloudEntity<UserType>
    {
        internal User(vCloudClient client, UserType user) : base(client, user) { }
    }
}

namespace com.evteto.vcloud.sdk.admin.extensions
{
    public class VcloudAdminExtension
    {
        readonly vCloudClient client;

        internal VcloudAdminExtension(vCloudClient client) { this.client = client; }

        public ExtensionQueryService GetExtensionQueryService()
        {
            return new ExtensionQueryService(client);
        }
    }

    public class ExtensionQueryService
    {
        readonly vCloudClient client;

        internal ExtensionQueryService(vCloudClient client) { this.client = client; }

        public RecordResult<QueryResultVAppTemplateRecordType> QueryvAppTemplateRecords()
        {
            return Query<QueryResultVAppTemplateRecordType>(null);
        }

        public TResult QueryRecords<TResult, TRecord>(QueryRecordType type) where TResult : RecordResult<TRecord>
        {
            return (TResult)Query<TRecord>(null);
        }

        public RecordResult<TRecord> QueryRecords<TField, TRecord>(QueryRecordType type, QueryParams<TField> parameters)
        {
            return Query<TRecord>(parameters.Filter);
        }

        /// <summary>
        /// The QueryRecordType argument of the public overloads is never used here, so T alone
        /// picks the records. The real query service queries by the type asked for.
        /// </summary>
        RecordResult<T> Query<T>(Filter filter)
        {
            return new RecordResult<T>(client.Store.Resources.OfType<T>().Where(r => filter == null || filter.Matches(r)).Select(ResourceCopy.Copy).ToList(), 0);
        }
    }
}
