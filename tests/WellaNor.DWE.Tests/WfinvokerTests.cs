using System;
using System.IO;
using System.Reflection;
using Xunit;

public class WfinvokerTests
{
    [Theory]
    [InlineData("sample.xaml", 0, "")]
    [InlineData("fault.xaml", 1, "Failed to execute activity")]
    [InlineData("missing.xaml", 1, "")]
    public void RunXamlRunsTheWorkflowAndReportsItsFault(string file, int exitCode, string output)
    {
        var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../WellaNor.Cit.Wfinvoker", file);
        var console = new StringWriter();
        var previous = Console.Out;
        Console.SetOut(console);
        try
        {
            Assert.Equal(exitCode, Assembly.Load("WellaNor.Cit.Wfinvoker").EntryPoint.Invoke(null, new object[] { new[] { "Run-Xaml", "-f", path } }));
        }
        finally
        {
            Console.SetOut(previous);
        }

        Assert.Contains(output, console.ToString());
    }
}
