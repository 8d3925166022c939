using System.IO;
using System.Linq;
using AzmanSecurityLibrary;
using Microsoft.Interop.Security.AzRoles;
using Xunit;

namespace AzmanSecurityLibrary.Tests
{
    public class AuthorizationServiceTests
    {
        // The shipped security file: VMPS with two operations, a task granting the first, a role holding the task.
        private const string SecurityXml = @"<AzAdminManager>
  <AzApplication Name='VMPS'>
    <AzOperation Name='ManageGroups' OperationID='1' /><AzOperation Name='ViewGroups' OperationID='2' />
    <AzTask Name='Manage'><OperationLink>ManageGroups</OperationLink></AzTask>
    <AzRole Name='Administrator'><TaskLink>Manage</TaskLink><Member>CORP\alice</Member></AzRole>
  </AzApplication>
  <AzApplication Name='MetaModel'><AzScope Name='MetaModel' /></AzApplication>
</AzAdminManager>";

        private static string Folder()
        {
            // A fresh random folder per call keeps the two tests from sharing a Store.xml.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Security.xml"), SecurityXml);
            return folder;
        }

        private static IAzAuthorizationStore Open(string url)
        {
            IAzAuthorizationStore store = new AzAuthorizationStoreClass();
            // Flag 0 opens an existing store without creating one, so this fails if
            // InitializeStore wrote no file.
            store.Initialize(0, url);
            return store;
        }

        [Fact]
        public void InitializeStore_WithoutTargetStore_CopiesTheApplicationsThatGrantOnlyRoleMembers()
        {
            string folder = Folder(), target = "msxml://" + Path.Combine(folder, "Store.xml");

            AuthorizationService.InitializeStore(Path.Combine(folder, "Security.xml"), target);

            IAzApplication vmps = Open(target).OpenApplication("VMPS");
            // AccessCheck gives 0 for a granted operation and 5, access denied, otherwise. Alice's
            // role reaches operation 1 through Manage but not operation 2, and bob holds no role.
            Assert.Equal(new object[] { 0, 5 }, (object[])vmps.InitializeClientContextFromName(@"CORP\alice").AccessCheck("VMPS", new object[] { "" }, new object[] { 1, 2 }));
            Assert.Equal(new object[] { 5 }, (object[])vmps.InitializeClientContextFromName(@"CORP\bob").AccessCheck("VMPS", new object[] { "" }, new object[] { 1 }));
            Assert.Equal(1, Open(target).OpenApplication("MetaModel").Scopes.Count);
        }

        [Fact]
        public void InitializeStore_WithTargetStore_PatchesOnlyTheOutdatedApplication()
        {
            string folder = Folder(), target = "msxml://" + Path.Combine(folder, "Store.xml");
            // In this store VMPS lacks ViewGroups, MetaModel has an extra local role, and Other is
            // absent from the security file. Only VMPS should change.
            File.WriteAllText(Path.Combine(folder, "Store.xml"), @"<AzAdminManager>
  <AzApplication Name='VMPS'><AzOperation Name='ManageGroups' OperationID='1' /></AzApplication>
  <AzApplication Name='MetaModel'><AzScope Name='MetaModel' /><AzRole Name='Local' /></AzApplication>
  <AzApplication Name='Other' />
</AzAdminManager>");

            AuthorizationService.InitializeStore(Path.Combine(folder, "Security.xml"), target);

            IAzAuthorizationStore store = Open(target);
            Assert.Equal(2, store.OpenApplication("VMPS").Operations.Count);
            Assert.Equal("Local", store.OpenApplication("MetaModel").Roles.OfType<IAzRole>().Single().Name);
            Assert.NotNull(store.OpenApplication("Other"));
        }
    }
}
