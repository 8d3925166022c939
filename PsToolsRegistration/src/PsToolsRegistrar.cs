/*
 * Marks three Sysinternals tools' license as accepted by writing a DWORD under each tool's key in
 * the current user's registry.
 */
using Microsoft.Win32;


namespace PsToolsRegistration
{
    public static class PsToolsRegistrar
    {
        public static void RegisterPsTools()
        {
            foreach (var tool in new[] { "PsExec", "Process Explorer", "Process Monitor" })
            {
                // CreateSubKey also opens an existing key, so running this again just overwrites
                // the value.
                using (var key = Registry.CurrentUser.CreateSubKey($@"Software\Sysinternals\{tool}"))
                {
                    key.SetValue("EulaAccepted", 1, RegistryValueKind.DWord);
                }
            }
        }    
    }
}
