using System;
using System.IO;
using System.Reflection;
using AZROLESLib;
using Xunit;

public class ReporegTests
{
    static readonly Assembly Reporeg = Assembly.Load("Reporeg");

    static (int Code, string Output) Run(params string[] args)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            // The args array is wrapped in an object[] because Main takes one string[] parameter.
            // Passed bare, it would be spread over the parameter list. The cast requires Main to
            // return int.
            return ((int)Reporeg.EntryPoint.Invoke(null, new object[] { args }), output.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    /// <summary>
    /// Each case leaves out one required option; the message names it in short/long form.
    /// </summary>
    [Theory]
    [InlineData("-d/--database", "Install-MetaModel", "-s", "db")]
    [InlineData("-p/--password", "Update-MetaModel", "-s", "db", "-d", "repo", "-u", "sa")]
    public void UnpairedArgumentsAreRejectedBeforeAnyWork(string needed, params string[] args)
    {
        var (code, output) = Run(args);
        Assert.Equal(1, code);
        Assert.StartsWith("Error parsing the command line.", output);
        Assert.Contains("needs argument " + needed, output);
    }

    [Fact]
    public void UpdateStopsAtTheDatabaseAndVerboseShowsTheException()
    {
        // A .invalid host never resolves, so the connection fails. With -v the output starts with
        // the exception type.
        var (code, output) = Run("Update-MetaModel", "-s", "repo.invalid", "-d", "repo", "-v");
        Assert.Equal(1, code);
        Assert.StartsWith("System.Data.SqlClient.SqlException", output);
    }

    [Fact]
    public void StoreRerunResetsRoleDefinitionsAndKeepsRoleMembers()
    {
        IAzAuthorizationStore store = new AzAuthorizationStoreClass();
        store.Initialize(1, "reporeg-tests");
        var app = store.CreateApplication("MetaModel");
        var admins = app.CreateTask("Repository Administrators");
        admins.IsRoleDefinition = 1;
        admins.AddTask(app.CreateTask("Added by hand").Name);
        app.CreateScope("MetaModel").CreateRole("Repository Administrators").AddMember("S-1-5-21-7");
        // Submitted first so the initializer sees an existing store, as on a rerun.
        store.Submit();

        // Static method, so the target is null.
        Reporeg.GetType("WellaNor.Tools.Reporeg.Helpers.SecurityModelInitializer").GetMethod("InitializeStore").Invoke(null, new object[] { store });

        // The hand-added task is gone: the definition is reset to exactly these two tasks.
        Assert.Equal(new object[] { "Manage Models", "Administer" }, app.OpenTask("Repository Administrators").Tasks);
        var scope = app.OpenScope("MetaModel");
        // Existing members survive the reset.
        Assert.Equal(new object[] { "S-1-5-21-7" }, scope.OpenRole("Repository Administrators").Members);
        Assert.Equal(new object[] { "S-1-1-0" }, scope.OpenRole("Repository Users").Members);
    }
}
