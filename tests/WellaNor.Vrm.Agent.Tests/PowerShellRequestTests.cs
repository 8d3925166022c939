using System;
using System.Collections.Generic;
using System.IO;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent;
using WellaNor.Vrm.Agent.Common.Configuration;
using Xunit;

public class PowerShellRequestTests
{
    /// <summary>
    /// Runs the Register script, with the machine's name appended as a -Name argument.
    /// </summary>
    class ScriptedEpi : IEpiIntegration<EpiMachine<BaseFactory>>
    {
        public PowerShellScriptData Register;

        public string EpiRegister(EpiMachine<BaseFactory> machine)
        {
            return new PowerShellRequestService().Execute(new PowerShellRequestData("-Name " + machine.Name), Register).GetOutputString();
        }

        public string EpiUnregister(EpiMachine<BaseFactory> machine)
        {
            return null;
        }
    }

    [Fact]
    public void ARegisterScriptFailsItsWorkItemWherePowerShellCannotRun()
    {
        // An empty temp file serves as the script. The test expects PowerShell to be unable to run
        // it here.
        string script = Path.GetTempFileName();
        var epi = new ScriptedEpi { Register = new PowerShellScriptData(Path.GetDirectoryName(script), Path.GetFileName(script), "-Verbose") };
        var agent = new BaseEpiIntegrationAgent<EpiMachine<BaseFactory>, BaseFactory>(new EpiIntegrationConfigurationSection(), epi, new Dictionary<string, string>());
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "EpiRegister" };
        item["VirtualMachine.Admin.Name"] = "vm1";
        item["VirtualMachine.CPU.Count"] = "1";
        item["VirtualMachine.Memory.Size"] = "512";

        var response = agent.ProcessWorkitem(item);

        Assert.False(response.Succeeded);
        Assert.Contains("can't run here", response.Message);
        // The message shows the full call: the quoted path, the script's own arguments, then
        // "-Name vm1".
        Assert.Contains("&'" + script + "' -Verbose -Name vm1", response.Message);
        File.Delete(script);
    }
}
