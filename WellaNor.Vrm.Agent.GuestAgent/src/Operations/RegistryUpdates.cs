/*
 * Turns on automatic administrator logon by writing Winlogon values into the software hive of the
 * Windows installation found on C:, loaded into a temporary key under HKLM. The hive is mounted
 * first and unmounted on every path that reaches the registry writes.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;
using Microsoft.Win32;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent.Operations
{
    public static class RegistryUpdates
    {
        /// <summary>
        /// Static and replaced on every call, so concurrent calls would share one helper.
        /// </summary>
        static private PropertyBagHelper propHelper = null;

        static public bool EnableAutoAdminLogon(WorkItem workitem)
        {
            Logs.WriteInfo("Enable Auto Admin Logon");
            // An empty dictionary is passed, so values come only from the work item.
            propHelper = new PropertyBagHelper(workitem, new Dictionary<string, string>());

            string osDrive = string.Empty;

            string windowsFolder = SystemUtils.FindWindowsDirectory("C:");
            if (string.IsNullOrEmpty(windowsFolder))
            {
                Logs.WriteError("Failed to find Windows Directory");
                throw new ApplicationException("Failed to find Windows Directory");
            }

            var systemKeyFolder = @"\system32\config\software";

            Logs.WriteInfo("Mounting Registry Hive " + windowsFolder + systemKeyFolder);
            // All later key paths are relative to this mount point.
            if (RegistryActions.MountRegistryHive(windowsFolder + systemKeyFolder, @"HKLM\WellaNor"))
            {
                Logs.WriteInfo("[Registry Action] - Hive mounted OK");
            }
            else
            {
                Logs.WriteError("Failed to Mount Registry Hive");
                throw new ApplicationException( "Failed to Mount Registry Hive" );
            }

            // winlogon Key

            Logs.WriteInfo( "Setting AutoAdminLogon Registry Key" );
            // Only this write is checked; if it fails the hive is unmounted and false returned,
            // while the later writes go ahead whatever their results.
            if (!RegistryActions.SetRegistryKey(@"WellaNor\Microsoft\Windows NT\CurrentVersion\Winlogon", "AutoAdminLogon", "1", RegistryValueKind.String))
            {
                Logs.WriteError("Failed to configure AutoAdmin Logon " + osDrive);
                Unmount();
                return false;
            }
            RegistryActions.SetRegistryKey(@"WellaNor\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultUserName",    "Administrator",                                Microsoft.Win32.RegistryValueKind.String);
            RegistryActions.SetRegistryKey(@"WellaNor\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultPassword",    propHelper.GetPropertyValue("Sysprep.GuiUnattended.AdminPassword"),    Microsoft.Win32.RegistryValueKind.String);

            // Stored as a DWord with value 1, limiting automatic logon to a single time.
            RegistryActions.SetRegistryKey(@"WellaNor\Microsoft\Windows NT\CurrentVersion\Winlogon", "AutoLogonCount",     "1",                RegistryValueKind.DWord);

            RegistryActions.SetRegistryKey(@"WellaNor\Microsoft\Windows NT\CurrentVersion\Winlogon", "LegalNoticeCaption",    string.Empty,       RegistryValueKind.String);
            RegistryActions.SetRegistryKey(@"WellaNor\Microsoft\Windows NT\CurrentVersion\Winlogon", "LegalNoticeText",       string.Empty,       RegistryValueKind.String);

            Unmount();
            return true;
        }

        static private void Unmount()
        {
            RegistryActions.UnMountRegistryHive(@"HKLM\WellaNor");
        }
    }
}
