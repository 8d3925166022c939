/*
 * Turns command-line switches into settings on a CommandLineInfo and prints fixed usage or refusal
 * text to the console. TryParseOptions matches each switch name against the public instance
 * properties of CommandLineInfo by reflection, so every such property is also a switch.
 * DisplayHelp and NotSupported only write text.
 */
namespace WellaNor.Setup.Wizard.CommandLine
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Reads the command line into a CommandLineInfo and prints the usage.
    /// </summary>
    public static class CommandLineHandler
    {
        /// <returns>False with the error for an unknown switch or a text switch without its value.</returns>
        public static bool TryParseOptions(string[] args, CommandLineInfo info, out string error)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // A switch must begin with '-' or '/' and have at least one more character. The
                // rest is matched to a property name without regard to case, so "/gen" and "-GEN"
                // both reach Gen. A bare "-" or a word without a prefix yields null.
                PropertyInfo option = args[i].Length > 1 && (args[i][0] == '-' || args[i][0] == '/')
                    ? typeof(CommandLineInfo).GetProperty(args[i].Substring(1), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) : null;
                // A string property needs a following argument, so a string switch given last
                // fails. Switches earlier in the array have already been set on info and stay set.
                if (option == null || (option.PropertyType == typeof(string) && i + 1 == args.Length))
                {
                    error = string.Format(CultureInfo.CurrentCulture, "Unknown switch or missing value: {0}", args[i]);
                    return false;
                }

                // A string property takes the next argument and skips past it, even if that
                // argument looks like a switch. For example, "-P -S" sets P to "-S". Any other
                // property receives true.
                option.SetValue(info, option.PropertyType == typeof(string) ? (object)args[++i] : true);
            }

            error = string.Empty;
            return true;
        }

        public static void DisplayHelp()
        {
            Console.WriteLine("Usage: {0} [switches]; without switches the wizard opens.", AppDomain.CurrentDomain.FriendlyName);
            Console.WriteLine("  -Property | -Feature | -InstalledFeature | -ConfiguredFeature   list install properties or features");
            Console.WriteLine("  -Gen [-F features]          write the property file");
            Console.WriteLine("  -Show -Cert | -Show -Site   list certificates or IIS sites");
            Console.WriteLine("  -Debug -RequestUrl url [-RequestMethod method]   request a model manager web address");
            Console.WriteLine("  -S [-P propertyFile]        configure the installed features from a property file");
            Console.WriteLine("  -R -F features | -R -B      remove features (comma-separated) or the web site's HTTPS binding");
        }

        public static void NotSupported()
        {
            Console.WriteLine("Console configuration is not supported while an installation or upgrade is pending; run the wizard.");
        }
    }
}
