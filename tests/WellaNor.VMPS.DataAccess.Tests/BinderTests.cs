using System;
using System.Data.SqlClient;
using System.Linq;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using Xunit;

public class BinderTests
{
    /// <summary>
    /// These subclasses only expose the protected BindParameters to the tests.
    /// </summary>
    class CostProfiles : CostProfileManager { public SqlParameter[] Bind(CostProfile p) => BindParameters(p); }
    class Addresses : StaticIPv4AddressManager { public SqlParameter[] Bind(StaticIPv4Address a) => BindParameters(a); }
    class Credentials : CredentialManager { public SqlParameter[] Bind(Credential c) => BindParameters(c); }

    /// <summary>
    /// Single throws if the parameter is missing or bound twice.
    /// </summary>
    static object Value(SqlParameter[] parameters, string name) => parameters.Single(p => p.ParameterName == name).Value;

    [Fact]
    public void CostProfileBinderSendsAMissingDescriptionAsNull()
    {
        var id = Guid.NewGuid();
        // Description is left null.
        var parameters = new CostProfiles().Bind(new CostProfile { ID = id, Name = "small", CpuCost = 2m });

        Assert.Equal(id, Value(parameters, "@CostProfileID"));
        Assert.Equal("small", Value(parameters, "@CostProfileName"));
        Assert.Equal(DBNull.Value, Value(parameters, "@CostProfileDescription"));
        Assert.Equal(2m, Value(parameters, "@CpuCost"));
    }

    [Fact]
    public void CredentialBinderSendsMissingOptionalFieldsAsNull()
    {
        var parameters = new Credentials().Bind(new Credential { Name = "svc", UserName = "svc", Password = "secret" });

        Assert.Equal("svc", Value(parameters, "@UserName"));
        Assert.Equal(DBNull.Value, Value(parameters, "@CredentialDescription"));
        Assert.Equal(DBNull.Value, Value(parameters, "@Domain"));
        Assert.Equal(DBNull.Value, Value(parameters, "@Certificate"));
    }

    [Fact]
    public void StaticIPv4AddressBinderSortsByTheAddressValueAndRejectsBadAddresses()
    {
        var parameters = new Addresses().Bind(new StaticIPv4Address { IPv4Address = "10.0.0.5", NetworkInterfaceCardOffset = 1 });

        Assert.Equal(167772165L, Value(parameters, "@IPSortValue"));
        Assert.Equal("10.0.0.5", Value(parameters, "@IPv4Address"));
        Assert.Equal(1, Value(parameters, "@NetworkInterface"));
        // Three octets are rejected; any exception type passes.
        Assert.ThrowsAny<Exception>(() => new Addresses().Bind(new StaticIPv4Address { IPv4Address = "10.0.0" }));
    }

    [Fact]
    public void EmptyGuidsAndStringsGoToTheCommandAsDBNull()
    {
        var command = new SqlCommand("usp_X");
        // Guid.Empty and "" become DBNull; other values, such as 5, pass through unchanged.
        ConnectionFactory.InsertParameters(new[] { new SqlParameter("@ID", Guid.Empty), new SqlParameter("@Name", ""), new SqlParameter("@Count", 5) }, command);

        Assert.Equal(DBNull.Value, command.Parameters["@ID"].Value);
        Assert.Equal(DBNull.Value, command.Parameters["@Name"].Value);
        Assert.Equal(5, command.Parameters["@Count"].Value);
    }
}
