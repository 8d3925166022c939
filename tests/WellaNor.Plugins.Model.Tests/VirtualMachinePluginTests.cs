using System;
using System.Data.SqlClient;
using WellaNor.Plugins.Model;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using Xunit;

public class VirtualMachinePluginTests
{
    [Fact]
    public void BuildingTheMachineViewLoadsItsGroupFromTheDatabaseFirst()
    {
        // The group is read before any property, so with no SQL Server the build stops there.
        ConnectionFactory.InitConnectionFactory("Data Source=127.0.0.1,1;Initial Catalog=VMPS;Connect Timeout=2");
        var vm = new VirtualMachineEx { Name = "vm01", Group = new Group { ID = Guid.NewGuid() } };

        var error = Assert.Throws<ApplicationException>(() => new VirtualMachinePlugin().BuildEntireVMObject(vm, "On"));

        Assert.IsAssignableFrom<SqlException>(error.InnerException);
        Assert.Contains("usp_SelectGroup", error.Message);
    }
}
