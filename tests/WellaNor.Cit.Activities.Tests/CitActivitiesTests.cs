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
        Func<string, IDictionary<string, object>> run = message => WorkflowInvoker.Invoke(new RunProcess(),
            new Dictionary<string, object> { { "Command", "/bin/sh" }, { "Arguments", "-c \"exit 3\"" }, { "ErrorMessage", message } });

        Assert.Equal(3, run(null)["ExitCode"]);
        Assert.Equal("copy failed", Assert.Throws<InvalidOperationException>(() => run("copy failed")).Message);
    }
}
