/*
 * Main is the entry point of the configuration tool and chooses between an interactive window and
 * a console run based only on whether any arguments were passed. A single-instance check runs
 * first, then feature search, common data and logging are set up for both paths. In console mode
 * the arguments are parsed into a CommandLineInfo and its switches are tested in a fixed order,
 * where the first one that is set decides the outcome. Each console branch releases the console
 * handles before returning 0 for success or 1 for an error. Without arguments, a splash screen
 * covers startup until the main form is built and its message loop runs.
 */
#define CODE_ANALYSIS

namespace WellaNor.Setup.Wizard
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    using WellaNor.Setup.Helper;
    using WellaNor.Setup.Wizard.CommandLine;
    using WellaNor.Setup.Wizard.ConfigurationPropertyFile;

    /// <summary>
    /// Class Name     :   VCAConfigMainForm
    /// Purpose/Description  : Main form of the configuration tool
    /// </summary>
    public partial class VCAConfigMainForm : Form
    {
        #region Methods
        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        /// <param name="args">
        /// The command line arguments.
        /// </param>
        /// <returns> exit code </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        [STAThread]
        private static int Main(string[] args)
        {
            // When another instance already holds the single-instance guard, this launch ends at
            // once with exit code 0, not an error code.
            if (!CommonUtilities.EnsureSingleInstance())
            {
                return 0;
            }
            bool hasArguments = args.Length > 0;
            silentMode = !hasArguments;

            if (!hasArguments)
            {
                // The splash is opened only on the window path and stays up through the
                // initialization calls below.
                FormSplashScreen.OpenSplashScreen();
            }

            // These calls run before any switch is examined, so a parse error or a help request
            // also goes through feature search, data setup and logging.
            SearchInstalledFeatures();
            InitializeCommonData();

            InitializeLogging();

            if (hasArguments)
            {
                // Handles are attached before parsing so error and help text reach the console,
                // and every return inside this branch releases them again.
                CommandLineConsoleSetup.InitConsoleHandles();
                var cmdLine = new CommandLineInfo();

                string error;
                // A parse failure prints the parser's message followed by the usage text and exits
                // with 1.
                if (!CommandLineHandler.TryParseOptions(args, cmdLine, out error))
                {
                    Console.WriteLine(error);
                    CommandLineHandler.DisplayHelp();
                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 1;
                }

                // A help request exits with 1, the same code as an error.
                if (cmdLine.Help)
                {
                    CommandLineHandler.DisplayHelp();
                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 1;
                }

                // The four listing switches are tested in the order Property, Feature,
                // InstalledFeature, ConfiguredFeature, and only the first one that is set runs
                // before returning 0.
                if (cmdLine.Property)
                {
                    var installPropertyStringList = VcacConfigurationProperties.GetInstallPropertyStringList();

                    foreach (string installPropertyString in installPropertyStringList)
                    {
                        Console.WriteLine(installPropertyString);
                    }

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 0;
                }

                if (cmdLine.Feature)
                {
                    List<string> installFeatureStringList = VcacConfigurationProperties.GetInstallFeatureStringList(); 

                    foreach (string installFeatureString in installFeatureStringList)
                    {
                        Console.WriteLine(installFeatureString); 
                    }

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 0;
                } 

                if (cmdLine.InstalledFeature)
                {
                    List<string> installedFeatureStringList = VcacConfigurationProperties.GetInstalledFeatureStringList();

                    foreach (string installedFeatureString in installedFeatureStringList) 
                    {
                        Console.WriteLine(installedFeatureString);
                    }

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 0;
                } 
                
                // get configured features
                if (cmdLine.ConfiguredFeature)
                {
                    var configuredFeatureStringList = VcacConfigurationProperties.GetConfiguredFeatureStringList();
                    foreach (string configuredFeatureString in configuredFeatureStringList)
                    {
                        Console.WriteLine(configuredFeatureString);
                    }

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 0;
                }

                // Generate a config file with all features or specified features
                if (cmdLine.Gen)
                {
                    // Without F, the generated file covers every installable feature. With F given
                    // as "A,B", the list comes from splitting that text on commas instead.
                    if (string.IsNullOrEmpty(cmdLine.F))
                    {
                        string pathToGeneratedFile = GeneratePropertyFile.GenerateVcacConfigurationFile(VcacConfigurationProperties.GetInstallFeatureStringList());
                        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardGeneratedXmlFileTemplate"), pathToGeneratedFile));

                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 0;
                    }

                    List<string> allFeatureList = new List<string>();
                    try
                    {
                        const char Comma = ',';
                        // Only an InvalidOperationException from building the list is caught; its
                        // message is printed and the exit code is 1.
                        allFeatureList = VcacConfigurationProperties.GetAllFeatureListFromString(cmdLine.F, Comma);
                    }
                    catch (InvalidOperationException ex)
                    {
                        Console.WriteLine(ex.Message);

                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 1;
                    }

                    string specifiedPathToGeneratedFile = GeneratePropertyFile.GenerateVcacConfigurationFile(allFeatureList);
                    // The resource template is filled with the path that the generator returned,
                    // so the user sees where the file was written.
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardGeneratedXmlFileTemplate"), specifiedPathToGeneratedFile));

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 0;
                }

                // get available certificates or websites
                if (cmdLine.Show)
                {
                    // Cert is tested before Site, so if both are set only certificates are listed.
                    // Show with neither one prints usage and exits with 1.
                    if (cmdLine.Cert)
                    {
                        List<string> subjectNameList = InternetInformationServiceHelpers.GetAvailableCertificates(true);
                        foreach (string subjectName in subjectNameList)
                        {
                            Console.WriteLine(subjectName);
                        }

                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 0;
                    }
                    else if (cmdLine.Site)
                    {
                        List<string> siteNameList = InternetInformationServiceHelpers.GetAvailableWebsites(true);
                        foreach (string siteName in siteNameList)
                        {
                            Console.WriteLine(siteName);
                        }

                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 0;
                    }

                    CommandLineHandler.DisplayHelp();
                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 1;
                }

                // vcac debug mode
                if (cmdLine.Debug)
                {
                    // Debug without a RequestUrl exits with 1 and prints nothing.
                    if (string.IsNullOrEmpty(cmdLine.RequestUrl))
                    {
                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 1;
                    }

                    string requestMethod;
                    // If no request method is given, HEAD is used.
                    if (string.IsNullOrEmpty(cmdLine.RequestMethod))
                    {
                        requestMethod = "HEAD";
                    }
                    else
                    {
                        requestMethod = cmdLine.RequestMethod;
                    }

                    string output = string.Empty;
                    // The exit code is 0 whatever this validation finds; the result appears only
                    // in the text it writes to output.
                    ModelManagerDeploymentHelpers.ValidateModelManagerWebHostDebug(cmdLine.RequestUrl, requestMethod, out output);
                    Console.WriteLine(output);

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 0;
                }

                // cannot specify switch S and R together
                if (cmdLine.S && cmdLine.R)
                {
                    // S and R are mutually exclusive; giving both prints usage and exits with 1.
                    CommandLineHandler.DisplayHelp();
                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return 1;
                }

                if (cmdLine.S)
                {
                    // Silent configuration is rejected while ConfigMode is InstallOrUpgrade.
                    if (ConfigMode == ConfigurationMode.InstallOrUpgrade)
                    {
                        CommandLineHandler.NotSupported();
                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 1;
                    }

                    string vcacPropertiesFileFullName = string.Empty;

                    // Without P, the file name comes from the VcaconfigPropertyFile app setting
                    // and is combined with the executable's directory. For example, directory
                    // "dir" and setting "props.xml" give "dir\props.xml"; Path.Combine returns the
                    // setting unchanged if it is already rooted.
                    if (string.IsNullOrEmpty(cmdLine.P))
                    {
                        string currentAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        string vcacPropertyFile = ConfigurationManager.AppSettings["VcaconfigPropertyFile"];
                        vcacPropertiesFileFullName = Path.Combine(currentAssemblyLocation, vcacPropertyFile);
                    }
                    else
                    {
                        vcacPropertiesFileFullName = cmdLine.P;
                    }

                    // The configuration result is passed through unchanged as the process exit
                    // code.
                    int exitCode = ConfigurevCACInConsoleMode(vcacPropertiesFileFullName);
                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return exitCode;
                }

                if (cmdLine.R)
                {
                    // Within R, B takes precedence, so F is ignored when both are given.
                    if (cmdLine.B)
                    {
                        int exitCode = RemoveWebsiteIisBindingInConsoleMode();
                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return exitCode;
                    }

                    // R without B requires F; otherwise usage is printed and the exit code is 1.
                    if (string.IsNullOrEmpty(cmdLine.F))
                    {
                        CommandLineHandler.DisplayHelp();
                        CommandLineConsoleSetup.ReleaseConsoleHandles();
                        return 1;
                    }

                    int removalExitCode = RemoveCACInConsoleMode(cmdLine.F);
                    // A non-zero removal result adds the usage text, and that code is still
                    // returned.
                    if (removalExitCode != 0)
                    {
                        CommandLineHandler.DisplayHelp();
                    }

                    CommandLineConsoleSetup.ReleaseConsoleHandles();
                    return removalExitCode;
                }
                
            }
            else
            {
                // Visual styles must be enabled before any form is created; DoEvents lets pending
                // messages, such as splash painting, be handled first.
                Application.EnableVisualStyles();
                Application.DoEvents();

                var mainForm = new VCAConfigMainForm();
                // The splash is closed only after the form's constructor finishes, so it covers
                // the time spent building the form.
                FormSplashScreen.CloseSplashScreen();

                // Run blocks until the main form closes.
                Application.Run(mainForm);
            }

            // Reached after the window closes, and also when arguments were given but none of the
            // switches tested above was set.
            return 0;
        }
        #endregion Methods
    }
}
