// Stand-in for Windows Installer's part in running a managed custom action (msiexec): loads the custom-action assembly,
// makes the stand-in Session from the properties given as NAME=VALUE (a deferred action's data as the CustomActionData
// property, K=V;K2=V2, as msiexec hands it on), calls the named [CustomAction] method with it (an exception is logged and
// fails the action) and prints the ActionResult, the session's log and messages, the actions scheduled with DoAction and
// the properties the action set or changed. Exit status 0 for Success.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Deployment.WindowsInstaller;

static class Program
{
    static int Main(string[] args)
    {
        MethodInfo action = args.Length < 2 ? null : Assembly.LoadFrom(args[0]).GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
            .FirstOrDefault(m => m.Name == args[1] && m.IsDefined(typeof(CustomActionAttribute)));
        if (action == null)
        {
            Console.Error.WriteLine("usage: msiexec.exe <custom-action assembly> <[CustomAction] method> [NAME=VALUE ...]");
            return 2;
        }

        var session = new Session();
        foreach (string[] property in args.Skip(2).Select(a => a.Split(new[] { '=' }, 2)))
            session[property[0]] = property.Length > 1 ? property[1] : string.Empty;
        var given = session.Properties.ToDictionary(p => p.Key, p => p.Value);

        ActionResult result;
        try
        {
            result = (ActionResult)action.Invoke(null, new object[] { session });
        }
        catch (TargetInvocationException e)
        {
            session.Log("Exception thrown by custom action " + args[1] + ": " + e.InnerException);
            result = ActionResult.Failure;
        }

        Console.WriteLine("ActionResult: " + result);
        foreach (string message in session.Messages) Console.WriteLine("log: " + message);
        foreach (string scheduled in session.Actions) Console.WriteLine("DoAction: " + scheduled);
        foreach (KeyValuePair<string, string> p in session.Properties)
            if (!given.TryGetValue(p.Key, out string old) || old != p.Value) Console.WriteLine("property: " + p.Key + "=" + p.Value);
        return result == ActionResult.Success ? 0 : 1;
    }
}
