using System;
using System.Activities;
using System.Collections.Generic;
using WellaNor.Cit.Activities;
using Xunit;

public class CitActivitiesTests
{
    [Fact]
    public void RunProcessSetsTheExitCodeAndFailsOnlyWhenAnErrorMessageIsGiven()
    {
        // The shell exits with code 3 without running anything else.
        Func<string, IDictionary<string, object>> run = message => WorkflowInvoker.Invoke(new RunProcess(),
            new Dictionary<string, object> { { "Command", "/bin/sh" }, { "Arguments", "-c \"exit 3\"" }, { "ErrorMessage", message } });

        Assert.Equal(3, run(null)["ExitCode"]);
        // When ErrorMessage is given, a non-zero exit throws with exactly that message.
        Assert.Equal("copy failed", Assert.Throws<InvalidOperationException>(() => run("copy failed")).Message);
    }

    [Fact]
    public void TwoRunsOfOneRunProcessAtOnceEachGetTheirOwnExitCode()
    {
        var activity = new RunProcess();
        Func<string, System.Threading.Tasks.Task<IDictionary<string, object>>> start = arguments => System.Threading.Tasks.Task.Run(() =>
            WorkflowInvoker.Invoke(activity, new Dictionary<string, object> { { "Command", "/bin/sh" }, { "Arguments", arguments } }));

        // The slow run starts 200 ms earlier and ends later, so a shared result would show 5 for
        // both. One activity instance is shared by both runs.
        var slow = start("-c \"sleep 1; exit 3\"");
        System.Threading.Thread.Sleep(200);
        var fast = start("-c \"exit 5\"");

        Assert.Equal(5, fast.Result["ExitCode"]);
        Assert.Equal(3, slow.Result["ExitCode"]);
    }
}
