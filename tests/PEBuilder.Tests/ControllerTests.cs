using System.IO;
using PEBuilder2008;
using Xunit;

namespace PEBuilder.Tests
{
    public class ControllerTests
    {
        /// <summary>
        /// "HTTPS" in any case gives "/ssl" and an empty comment. Anything else leaves #Protocol#
        /// empty, hence the double space, and prefixes the copy line with "Rem ".
        /// </summary>
        [Theory]
        [InlineData("HTTPS", "agent /ssl vrm.local\r\ncopy x\r\n")]
        [InlineData("http", "agent  vrm.local\r\nRem copy x\r\n")]
        public void DoAgentBatIsWrittenFromTemplateForProtocol(string protocol, string expected)
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string agentFolder = Path.Combine(root, Constants.VrmAgentPluginDirectoryName, "VRMGuestAgent");
            Directory.CreateDirectory(agentFolder);
            File.WriteAllText(Path.Combine(agentFolder, "doagent-template.bat"), "agent #Protocol# #DcacHostname#\r\n#Comment#copy x\r\n");
            // Support holds static state, so every test sets the values it relies on.
            Support.PackageFolderRoot = root;
            Support.VrmHostname = "vrm.local";
            Support.Protocol = protocol;

            Controller.ConfigureDcacProtocol();

            Assert.Equal(expected, File.ReadAllText(Path.Combine(agentFolder, "doagent.bat")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void WorkAreasAreCreatedAndPurged()
        {
            var controller = new Controller { SuppressDialogs = true };
            // Plain concatenation works because GetTempPath ends with a separator.
            Support.WinPEFilesWorkArea = Path.GetTempPath() + Path.GetRandomFileName();
            Support.WinPE2005ToolsPath = Path.GetTempPath() + Path.GetRandomFileName();
            Support.RamDriveWorkPath = Path.GetTempPath() + Path.GetRandomFileName();

            controller.CreateWinPEWorkArea();
            Assert.True(Directory.Exists(Support.WinPE2005ToolsPath) && Directory.Exists(Support.RamDriveWorkPath));
            controller.PurgeTempFolders();
            Assert.False(Directory.Exists(Support.WinPE2005ToolsPath) || Directory.Exists(Support.RamDriveWorkPath));
        }

        [Fact]
        public void GlobalsTakeDefaultPlugInsPathThenStopAtTheMissingWaik()
        {
            Support.PackageFolderRoot = null;

            // InitializeGlobals throws, but only after defaulting PackageFolderRoot to a "plugins"
            // folder. WAIKToolsPath stays null because WAIK is not found.
            Assert.ThrowsAny<System.Exception>(() => new Controller().InitializeGlobals());
            Assert.Equal("plugins", Path.GetFileName(Support.PackageFolderRoot));
            Assert.Null(Support.WAIKToolsPath);
        }

        [Fact]
        public void WaikProductCodeIsPackedAsTheInstallerKeysIt()
        {
            // The first three groups are reversed by character: "31e8f586" becomes "685F8E13" and
            // "4ef7" becomes "7FE4". In the last two groups each byte's hex pair is swapped:
            // "844d" becomes "48D4". The result is upper case.
            Assert.Equal("685F8E137FE4005448D4AB786574F41F", MsiHelpers.GuidToRegistryKey("31e8f586-4ef7-4500-844d-ba8756474ff1"));
        }
    }
}
