using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.CSharp;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.SecurityModel;
using WellaNor.Repository.Tracking;
using WellaNor.Repository.TrackingModel;
using Xunit;

public class RepositoryClientTests
{
    /// <summary>
    /// This is a minimal model: two entity sets joined by a one-to-many association. That is enough
    /// to produce both a query property per set and a collection navigation property.
    /// </summary>
    private const string SmallModel = @"<edmx:Edmx Version='2.0' xmlns:edmx='http://schemas.microsoft.com/ado/2008/10/edmx'><edmx:Runtime><edmx:ConceptualModels>
<Schema Namespace='Small.Model' Alias='Self' xmlns='http://schemas.microsoft.com/ado/2008/09/edm'>
  <EntityContainer Name='SmallEntities'><EntitySet Name='Hosts' EntityType='Self.Host' /><EntitySet Name='Disks' EntityType='Self.Disk' />
    <AssociationSet Name='HostDisks' Association='Self.HostDisks'><End Role='Host' EntitySet='Hosts' /><End Role='Disk' EntitySet='Disks' /></AssociationSet></EntityContainer>
  <EntityType Name='Host'><Key><PropertyRef Name='Id' /></Key><Property Name='Id' Type='Guid' Nullable='false' /><Property Name='Name' Type='String' />
    <NavigationProperty Name='Disks' Relationship='Self.HostDisks' FromRole='Host' ToRole='Disk' /></EntityType>
  <EntityType Name='Disk'><Key><PropertyRef Name='Id' /></Key><Property Name='Id' Type='Int32' Nullable='false' /><Property Name='SizeGB' Type='Int64' />
    <NavigationProperty Name='Host' Relationship='Self.HostDisks' FromRole='Disk' ToRole='Host' /></EntityType>
  <Association Name='HostDisks'><End Role='Host' Type='Self.Host' Multiplicity='0..1' /><End Role='Disk' Type='Self.Disk' Multiplicity='*' /></Association>
</Schema></edmx:ConceptualModels></edmx:Runtime></edmx:Edmx>";

    [Fact]
    public void ReposvcutilWritesAClientThatCompiles()
    {
        var edmx = Path.Combine(Path.GetTempPath(), "Small.edmx");
        var output = Path.ChangeExtension(edmx, ".Client.cs");
        File.WriteAllText(edmx, SmallModel);

        // The tool's entry point is called in-process with the input and output paths. An exit
        // code of 0 means the client was written.
        var exitCode = typeof(WellaNor.Repository.Reposvcutil.Commands.GenerateClientCommand).Assembly.EntryPoint.Invoke(null, new object[] { new[] { edmx, output } });

        Assert.Equal(0, exitCode);
        var code = File.ReadAllText(output);
        Assert.Contains("RepositoryServiceQuery<Disk> Disks", code);
        Assert.Contains("Collection<Disk> Disks", code);
        // The generated code is compiled against the framework assemblies a client needs plus the
        // repository client library. Warnings are allowed and only errors fail.
        var results = new CSharpCodeProvider().CompileAssemblyFromSource(
            new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Runtime.Serialization.dll", "System.Data.Services.Client.dll", typeof(RepositoryServiceContext).Assembly.Location }),
            code);
        Assert.DoesNotContain(results.Errors.Cast<CompilerError>(), e => !e.IsWarning);
        // The type name comes from the schema Namespace and the EntityContainer Name.
        Assert.NotNull(results.CompiledAssembly.GetType("Small.Model.SmallEntities").GetProperty("Hosts"));
    }

    [Fact]
    public void LambdasBecomeDataServicePaths()
    {
        // Member chains become slash-separated paths. First() or Select() over a collection steps
        // into the element type, so the path continues with its property.
        Assert.Equal("WorkflowSchedule/WorkflowDefinition", PathOf<WorkflowInstance>(i => i.WorkflowSchedule.WorkflowDefinition));
        Assert.Equal("RoleAssignments/Identities", PathOf<Scope>(s => s.RoleAssignments.First().Identities));
        Assert.Equal("RoleAssignments/RoleDefinition", PathOf<Scope>(s => s.RoleAssignments.Select(r => r.RoleDefinition)));
        // Anything other than member access, such as a method call or a concatenation, is
        // rejected.
        Assert.Throws<NotSupportedException>(() => PathOf<DEM>(d => d.InstanceName.ToUpper() + "x"));

        var context = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
        var query = context.DEMs.Expand(d => d.Skills).Expand(d => d.WorkflowInstances.First().WorkflowDefinition);
        // Chained Expand calls are joined by commas into a single $expand option.
        Assert.EndsWith("/DEMs()?$expand=Skills,WorkflowInstances/WorkflowDefinition", query.ToString());
        // LoadProperty on an entity the context does not track throws.
        Assert.Throws<InvalidOperationException>(() => context.LoadProperty(new DEM(), d => d.Skills));
    }

    [Fact]
    public void ContextsTakeTheirServiceFromTheConfiguredRepository()
    {
        // Each model's service file name is appended to the repository address from the test
        // configuration.
        Assert.Equal("http://localhost:8080/repository/Data/MetaModel.svc", ModelContextFactory.CreateModelContext<RepositoryModelEntities>().BaseUri.AbsoluteUri);
        var tracking = ModelContextFactory.CreateModelContext<TrackingModelEntities>("DOMAIN\\user", "Full Access To Model");
        Assert.Equal("http://localhost:8080/repository/Data/TrackingModel.svc", tracking.BaseUri.AbsoluteUri);
        // The on-behalf-of user is passed through unchanged.
        Assert.Equal("DOMAIN\\user", tracking.OnBehalfOfUser);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("repository")]
    public void AMissingOrRelativeRepositoryAddressIsAConfigurationError(string address)
    {
        var config = Path.Combine(Path.GetTempPath(), "repository-" + (address ?? "none") + ".config");
        File.WriteAllText(config, "<configuration><appSettings>" + (address == null ? string.Empty : "<add key='repositoryAddress' value='" + address + "' />") + "</appSettings></configuration>");
        // Configuration is read once per AppDomain, so a separate domain with its own
        // ConfigurationFile is needed to test other appSettings. The domain is unloaded in the
        // finally block.
        var domain = AppDomain.CreateDomain("config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
        try
        {
            // The lambda captures no locals, so it can run inside the other domain.
            domain.DoCallBack(() => Assert.Throws<ConfigurationErrorsException>(() => ModelContextFactory.CreateModelContext<RepositoryModelEntities>()));
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }

    [Fact]
    public void AnUnreachableRepositoryFailsTheQuery()
    {
        // Nothing listens on port 1, so running the query fails. ThrowsAny also accepts exception
        // types derived from InvalidOperationException.
        var context = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri("http://localhost:1/repository/Data/MetaModel.svc"));
        Assert.ThrowsAny<InvalidOperationException>(() => context.DEMs.Where(d => d.InstanceName == "DEM").ToList());
    }

    [Fact]
    public void LogsWriteEntriesUpToTheirLevel()
    {
        var writer = new StringWriter();
        var listener = new TextWriterTraceListener(writer);
        Trace.Listeners.Add(listener);
        try
        {
            Logs.Initialize(Logs.TraceLevels.Info);
            Logs.WriteInfoFormatted("DEM {0} started", "DEM-1");
            Logs.WriteDebug("not written");
            Assert.Equal(0, Logs.WriteException("Connect failed: ", new TimeoutException("timed out")));
            // Flushing pushes buffered text to the writer before the listener is removed.
            Trace.Flush();
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }

        var text = writer.ToString();
        Assert.Contains("Info: ", text);
        Assert.Contains("[Info] DEM DEM-1 started", text);
        Assert.Contains("[Error] Connect failed: timed out", text);
        Assert.Contains("System.TimeoutException", text);
        // At Info level, debug entries are dropped.
        Assert.DoesNotContain("not written", text);
    }

    private static string PathOf<T>(Expression<Func<T, object>> property)
    {
        return RepositoryServiceContext.GetPropertyPath(property);
    }
}
