/*
 * Reads command-line flags into static Support settings, then runs the controller through plugin
 * loading, package processing and temp-folder cleanup, in that order.
 */
using System;
using System.Collections.Generic;

namespace PEBuilder2008.Console {
  class Program{
    static void Main(string[] args) {
      var controller = new Controller();

      controller.EnableLogging();
      controller.InitializeGlobals();

      // Each flag takes the next token as its value, so a flag given last with no value makes
      // Dequeue throw InvalidOperationException.
      var argQueue = new Queue<string>(args);
      while (argQueue.Count > 0) {
        string argument = argQueue.Dequeue();

        switch (argument) {
          case "/protocol":
            Support.Protocol = argQueue.Dequeue();
            break;

          case "/vrm-hostname":
            Support.VrmHostname = argQueue.Dequeue();
            break;

          case "/iso-output-path":
            Support.OutputFileName = argQueue.Dequeue();
            break;

          case "/plugins-path":
            Support.PackageFolderRoot = argQueue.Dequeue();
            break;

          case "/port":
            // A non-numeric port makes this throw FormatException.
            Support.PortNumber = Convert.ToInt32(argQueue.Dequeue());
            break;

          default:
            // Any unknown token stops the run before any plugin is loaded.
            throw new ArgumentException($"{argument} is an invalid argument");
        }
      }

      controller.SuppressDialogs = true;
      controller.LoadPlugins();
      controller.ProcessPackages();
      controller.PurgeTempFolders();
    }
  }
}
