/*
 * Command-line entry point that takes a configuration file name, an action and its arguments, in
 * that order, from a queue and runs the action through a ConfigurationEncryptor. Each outcome has
 * its own exit code: 0 for usage with no arguments or a completed action, 1 for a missing file, 2
 * when no action follows, 3 for an unknown action, and -2 for any exception, which goes to the
 * error writer. Set and encrypt save the file; get only prints.
 */
namespace WellaNor.Vrm.VrmCrypt
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml.XPath;

	public class Program
	{
		public static int Execute(TextWriter standardOutput, TextWriter standardError, params string[] args)
		{
			try
			{
				var arguments = new Queue<string>(args);
				if (arguments.Count == 0)
				{
				    PrintSimpleUsage(standardOutput);
					return 0;
				}

				var filename = arguments.Dequeue();
				if (!File.Exists(filename))
				{
				    PrintSimpleUsage(standardOutput);
					return 1;
				}

				// Construction loads the file and throws if it has no supported section, which
				// ends in the -2 path.
				var configurationEncryptor = new ConfigurationEncryptor(filename);

				if (arguments.Count == 0)
				{
				    PrintDetailedUsage(standardOutput, configurationEncryptor);
					return 2;
				}

			    // Lower-cased so action names match in any case, e.g. ENCRYPT runs encrypt.
			    var selectedAction = arguments.Dequeue().ToLower();
				switch (selectedAction)
				{
					case "encrypt":
						DoEncryptAction(configurationEncryptor);
						break;
					case "set":
						DoSetAction(configurationEncryptor, arguments);
						break;
					case "get":
						DoGetAction(standardOutput, configurationEncryptor);
						break;
					default:
						PrintDetailedUsage(standardOutput, configurationEncryptor);
						return 3;
				}

				return 0;
			}
			catch (Exception exception)
			{
				standardError.WriteLine(Resource.VrmCryptExecutionFailed);
				standardError.WriteLine(exception.ToString());
				return -2;
			}
		}

		public static int Main(params string[] args)
		{
			return Execute(Console.Out, Console.Error, args);
		}

		private static void DoEncryptAction(ConfigurationEncryptor configurationEncryptor)
		{
			configurationEncryptor.ProtectConfigurationSection();
			configurationEncryptor.WriteXmlDocumentToDisk();
		}

		private static void DoSetAction(ConfigurationEncryptor configurationEncryptor, Queue<string> commandLineArguments)
		{
			// With no name after set, Dequeue throws InvalidOperationException, which Execute
			// reports as -2.
			string name = commandLineArguments.Dequeue();
			string value;

			if (commandLineArguments.Count > 0)
			{
				value = commandLineArguments.Dequeue();
			}
			else
			{
				// When the value is omitted, names containing password or secret in any case are
				// read twice without echo, e.g. set secretKey reads hidden input; other names read
				// one echoed line.
				if (name.ToLower().Contains("password") || name.ToLower().Contains("secret"))
				{
					value = PromptUserForInputSecurely(name);
				}
				else
				{
					value = PromptUserForInput(name);
				}
			}

			configurationEncryptor.SetConfigurationOption(name, value);
			configurationEncryptor.WriteXmlDocumentToDisk();
		}

        private static void DoGetAction(TextWriter textWriter, ConfigurationEncryptor configurationEncryptor)
        {
            // A protected section is decrypted only in memory to read it, then protected again.
            // Nothing is written to disk.
            var wasProtected = configurationEncryptor.UnprotectConfigurationSection();
            foreach (var kvp in configurationEncryptor.GetListOfConfigurableProperties())
            {
                // Values of names containing password or secret, in any case, are never printed.
                if (!kvp.Key.ToLower().Contains("password") && !kvp.Key.ToLower().Contains("secret"))
                {
                    textWriter.WriteLine("  {0}: {1}", kvp.Key, kvp.Value);
                }
            }
            if (wasProtected)
            {
                configurationEncryptor.ProtectConfigurationSection();
            }
        }

		private static string GetPrompt(string name)
		{
			return string.Format(Resource.AskForUserInputFormat, name);
		}

		private static string PromptUserForInputSecurely(string name)
		{
			var prompt = string.Format(Resource.AskForUserInputFormat, name);
			var confirmPrompt = string.Format(Resource.ConfirmUserInputFormat, name);
			return ConsolePasswordReader.ReadPasswordFromUser(prompt, confirmPrompt);
		}

		private static string PromptUserForInput(string name)
		{
			Console.Write(GetPrompt(name));
		    return Console.ReadLine();
		}

	    private static void PrintSimpleUsage(TextWriter output)
	    {
            output.WriteLine(Resource.UsageMessage, "WellaNor.Vrm.VRMencrypt.exe");
	    }

        private static void PrintDetailedUsage(TextWriter standardOutput, ConfigurationEncryptor configurationEncryptor)
        {
            standardOutput.WriteLine(Resource.UsageMessage, "WellaNor.Vrm.VRMencrypt.exe");
            standardOutput.WriteLine(Resource.UsageMessageDetailed);
            standardOutput.WriteLine();
            // Lists the names allowed for the section found in this file, not for every supported
            // section.
            foreach (var option in configurationEncryptor.GetListOfConfigurablePropertyNames())
            {
                standardOutput.WriteLine("\t{0}", option);
            }
        }
	}
}
