using System;
using System.Activities;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using WellaNor.AppServiceModel.Activities;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Shim;
using Xunit;

public class AppServiceActivitiesTests
{
    // A component of template templateId whose machine is in state.
    static string Component(int id, int templateId, string state)
    {
        var machine = Guid.NewGuid();
        // Each component gets a fresh machine id, so no two components share a machine.
        return LocalModel.Entry("http://localhost/AppServiceComponents(" + id + ")", "<d:Id m:type=\"Edm.Int32\">" + id + "</d:Id>",
            LocalModel.Link("VirtualMachine", LocalModel.Entry("http://localhost/VirtualMachines(guid'" + machine + "')", "<d:VirtualMachineID m:type=\"Edm.Guid\">" + machine + "</d:VirtualMachineID><d:VirtualMachineState>" + state + "</d:VirtualMachineState>")),
            LocalModel.Link("AppServiceComponentTemplate", LocalModel.Entry("http://localhost/AppServiceComponentTemplates(" + templateId + ")", "<d:Id m:type=\"Edm.Int32\">" + templateId + "</d:Id>")));
    }

    static VirtualMachine Master(params AppServiceComponentTemplate[] templates)
    {
        var service = new AppServiceTemplate();
        foreach (var t in templates) service.AppServiceComponentTemplates.Add(t);
        // The templates are reached through the master's
        // VirtualMachineTemplate.AppServiceTemplate.
        return new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "svc", VirtualMachineTemplate = new VirtualMachineTemplate { AppServiceTemplate = service } };
    }

    [Fact]
    public void AppServiceCanProceedOnceEveryTemplateHasItsMinimumOfMachines()
    {
        using (var model = new LocalModel())
        {
            // The db template needs no machines, so only web can hold the service back.
            var master = Master(new AppServiceComponentTemplate { Id = 1, Name = "web", MinimumInstances = 2 }, new AppServiceComponentTemplate { Id = 2, Name = "db", MinimumInstances = 0 });
            Func<bool> canProceed = () => (bool)WorkflowInvoker.Invoke(new AppServiceCanProceed(), new Dictionary<string, object> { { "DataContext", model.Context() }, { "VirtualMachine", master } })["CanProceed"];

            // web has one machine but needs 2. This takes exactly one request, a filtered query on
            // AppServiceComponents.
            model.Feed = Component(1, 1, "On") + Component(2, 2, "On");
            Assert.False(canProceed());
            Assert.Contains("AppServiceComponents()?$filter=", model.Requests.Single());
            // The added machine is Off, yet it counts: the minimum here is on machines, whatever
            // their state.
            model.Feed += Component(3, 1, "Off");
            Assert.True(canProceed());
        }
    }

    [Fact]
    public void HealthCheckInAStateListsEachShortTemplate()
    {
        using (var model = new LocalModel())
        {
            // Both templates fall short: web has one On machine and db has none.
            var master = Master(new AppServiceComponentTemplate { Id = 1, Name = "web", MinimumInstances = 2 }, new AppServiceComponentTemplate { Id = 2, Name = "db", MinimumInstances = 1 });
            model.Feed = Component(1, 1, "On");
            var outputs = WorkflowInvoker.Invoke((Activity)new AppServiceHealthCheck(), new Dictionary<string, object> { { "DataContext", model.Context() }, { "MasterMachine", master }, { "HealthyState", "On" } });

            Assert.False((bool)outputs["Result"]);
            // There is one sentence per short template, each ending in ". " including the last,
            // and counts of 0 are stated.
            Assert.Equal("Component web needs at least 2 machines On but has 1. Component db needs at least 1 machines On but has 0. ", outputs["HealthMessage"]);
            // The healthy state is filtered in the single query rather than after it.
            Assert.Contains("VirtualMachineState eq 'On'", model.Requests.Single());
        }
    }

    [Fact]
    public void SetTimeoutTakesTheMachinesWholeSecondsElseThirtyMinutes()
    {
        using (var model = new LocalModel())
        {
            var master = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "svc" };
            Func<TimeSpan> timeout = () => (TimeSpan)WorkflowInvoker.Invoke(new SetTimeout(), new Dictionary<string, object> { { "DataContext", model.Context() }, { "MasterMachine", master } })["TimeoutLength"];

            // A whole number of seconds (90) is taken as is.
            model.Feed = LocalModel.Entry("http://localhost/VirtualMachineProperties(1)", "<d:Id m:type=\"Edm.Int32\">1</d:Id><d:PropertyValue>90</d:PropertyValue>");
            Assert.Equal(TimeSpan.FromSeconds(90), timeout());
            // A fractional value like "1.5" is not accepted and falls back to 30 minutes.
            model.Feed = LocalModel.Entry("http://localhost/VirtualMachineProperties(1)", "<d:Id m:type=\"Edm.Int32\">1</d:Id><d:PropertyValue>1.5</d:PropertyValue>");
            Assert.Equal(TimeSpan.FromMinutes(30), timeout());
        }
    }

    [Fact]
    public void RemoveComponentMachineMarksTheVolumesForDeletion()
    {
        using (var model = new LocalModel())
        {
            var context = model.Context();
            var machine = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "c1" };
            // The machine is attached so that the context tracks it. The POST checked below shows
            // that a property was added for it.
            context.AttachTo("VirtualMachines", machine);
            var inputs = new Dictionary<string, object> { { "DataContext", context }, { "AppServiceComponent", new AppServiceComponent { VirtualMachine = machine } }, { "DeleteVolumes", true }, { "Destroy", false } };

            WorkflowInvoker.Invoke(new RemoveComponentMachine(), inputs);

            Assert.Contains(model.Requests, r => r.StartsWith("POST /VirtualMachineProperties"));
        }
    }

    [Fact]
    public void LeaseAndOwnerGoOnlyToComponentsThatDiffer()
    {
        using (var model = new LocalModel())
        {
            var context = model.Context();
            var owner = new User { UserID = 1, UserName = "a" };
            var master = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "svc", Expires = new DateTime(2030, 1, 1), Owner = owner };
            // same already has the master's expiry and an owner with the same UserID, so it needs
            // no update.
            var same = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), Expires = master.Expires, Owner = new User { UserID = 1 } };
            var other = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "c2", Owner = new User { UserID = 2 } };
            foreach (var vm in new[] { master, same, other }) context.AttachTo("VirtualMachines", vm);
            master.Components.Add(new AppServiceComponent { VirtualMachine = same });
            master.Components.Add(new AppServiceComponent { VirtualMachine = other });
            context.AttachTo("Users", owner);

            WorkflowInvoker.Invoke(new UpdateLeaseOfComponentMachines(), new Dictionary<string, object> { { "ManagementModelDataContext", context }, { "MasterMachine", master } });
            Assert.Equal(master.Expires, other.Expires);
            // Only other gets a MERGE. Nothing is sent for same or for the master.
            Assert.Equal(new[] { "MERGE /VirtualMachines(guid'" + other.VirtualMachineID + "')" }, model.Requests);

            // The owner change is linked, then the manager's Provision service (no endpoint configured here) fails it.
            var inputs = new Dictionary<string, object> { { "ManagementModelDataContext", context }, { "MasterMachine", master }, { "IdentityToken", new IdentityToken { User = "a" } } };
            // The error names the component machine it failed on.
            var error = Assert.Throws<InvalidOperationException>(() => WorkflowInvoker.Invoke(new UpdateOwnersOfComponentMachines(), inputs));
            Assert.StartsWith("Could not update component machine c2: ", error.Message);
            Assert.Same(owner, other.Owner);
            // The owner link was set before the failure and stays pending as Modified.
            Assert.Equal(EntityStates.Modified, context.Links.Single().State);
        }
    }
}
