using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using AZROLESLib;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Security;
using Xunit;

namespace WellaNor.VMPS.Service.Tests
{
    public class AuthorizationServiceTests
    {
        [Fact]
        public void CheckAccess_ForAnImpersonatedUser_AlsoNeedsTheUsersOwnRight()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(file, @"<AzAdminManager><AzApplication Name='VMPS'>
  <AzOperation Name='ManageGroups' OperationID='40' /><AzOperation Name='ImpersonateUser' OperationID='20' />
  <AzTask Name='Group Manager' RoleDefinition='1'><OperationLink>ManageGroups</OperationLink></AzTask>
  <AzTask Name='Support' RoleDefinition='1'><OperationLink>ManageGroups</OperationLink><OperationLink>ImpersonateUser</OperationLink></AzTask>
  <AzScope Name='Developers'><AzRole Name='Group Manager'><TaskLink>Group Manager</TaskLink><Member>CORP\carol</Member></AzRole>
    <AzRole Name='Support'><TaskLink>Support</TaskLink><Member>CORP\alice</Member></AzRole></AzScope>
</AzApplication></AzAdminManager>");
            // As InitializeStore leaves it; its service-role step needs the process SID, which Mono does not implement.
            IAzAuthorizationStore store = new AzAuthorizationStoreClass();
            store.Initialize(0, "msxml://" + file, null);
            typeof(AuthorizationService).GetProperty("Store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store);
            typeof(AuthorizationService).GetField("s_application", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store.OpenApplication("VMPS", null));

            AuthorizationService.CheckAccess(new IdentityToken(@"CORP\carol", @"CORP\alice"), Operation.ManageGroups, "Developers");
            Assert.Equal("Access Denied", Assert.Throws<ApplicationException>(
                () => AuthorizationService.CheckAccess(new IdentityToken(@"CORP\bob", @"CORP\alice"), Operation.ManageGroups, "Developers")).Message);
        }

        [Fact]
        public void SaveGenericGroupSecurityInfo_LeavesTheRoleMembers_ForAUserWithoutTheRightToManageAdmins()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(file, @"<AzAdminManager><AzApplication Name='VMPS'>
  <AzOperation Name='ManageEnterpriseAdmins' OperationID='52' />
  <AzTask Name='Manage Enterprise Admins' RoleDefinition='1'><OperationLink>ManageEnterpriseAdmins</OperationLink></AzTask>
  <AzRole Name='VRM Administrator'><TaskLink>Manage Enterprise Admins</TaskLink><Member>CORP\carol</Member></AzRole>
</AzApplication></AzAdminManager>");
            // As InitializeStore leaves it; its service-role step needs the process SID, which Mono does not implement.
            IAzAuthorizationStore store = new AzAuthorizationStoreClass();
            store.Initialize(0, "msxml://" + file, null);
            typeof(AuthorizationService).GetProperty("Store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store);
            typeof(AuthorizationService).GetField("s_application", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store.OpenApplication("VMPS", null));
            var group = new GenericGroup { Name = "VRM Administrator", SecurityInfo = new GroupSecurity() };

            // The application-wide check also reads the enterprise groups from the repository, which is not here.
            Assert.Throws<ConfigurationErrorsException>(() => AuthorizationService.SaveGenericGroupSecurityInfo(new IdentityToken(@"CORP\bob", null), group));
            Assert.Equal(new object[] { @"CORP\carol" }, (object[])store.OpenApplication("VMPS", null).OpenRole("VRM Administrator", null).Members);
        }
    }
}
