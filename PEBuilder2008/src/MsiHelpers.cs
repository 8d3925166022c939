using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Reflection;

namespace PEBuilder2008
{
    /// <summary>
    /// Owns a raw registry key handle from RegOpenKeyEx and closes it with RegCloseKey on release.
    /// </summary>
    internal sealed class SafeRegistryHandle : Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid
    {
        [DllImport("advapi32.dll")]
        [SuppressUnmanagedCodeSecurity]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern int RegCloseKey(IntPtr hKey);


        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        internal SafeRegistryHandle() : base(true) { }


        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        internal SafeRegistryHandle(IntPtr preexistingHandle, bool ownsHandle) : base(ownsHandle) { SetHandle(preexistingHandle); }






        protected override bool ReleaseHandle()
        {
            return (RegCloseKey(handle) == 0);
        }

        /// <summary>
        /// Hands the raw handle to the framework's own SafeRegistryHandle through its constructor,
        /// found by reflection, with ownership set to true.
        /// </summary>
        public System.Runtime.InteropServices.SafeHandle ConvertToMicrosoftSafeRegistryHandle()
        {

            Type thetype = Type.GetType("Microsoft.Win32.SafeHandles.SafeRegistryHandle");
            ConstructorInfo thector = thetype.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance,
            null, new Type[] { typeof(IntPtr), typeof(bool) }, null);

            System.Runtime.InteropServices.SafeHandle microsoftSafeRegistryHandle;

            microsoftSafeRegistryHandle = (System.Runtime.InteropServices.SafeHandle)thector.Invoke(new object[] { this.handle, true });

            // Ownership has moved to the new handle; marking this one invalid stops a second
            // RegCloseKey on the same key.
            this.SetHandleAsInvalid();      //required. Else, could cause memory leak.

            return (System.Runtime.InteropServices.SafeHandle)microsoftSafeRegistryHandle;
        }        
    }

    public static class MsiHelpers
    {
        internal static readonly IntPtr HKEY_CLASSES_ROOT = new IntPtr(unchecked((int)0x80000000));
        internal static readonly IntPtr HKEY_CURRENT_CONFIG = new IntPtr(unchecked(((int)0x80000005)));
        internal static readonly IntPtr HKEY_CURRENT_USER = new IntPtr(unchecked(((int)0x80000001)));
        internal static readonly IntPtr HKEY_DYN_DATA = new IntPtr(unchecked(((int)0x80000006)));
        internal static readonly IntPtr HKEY_LOCAL_MACHINE = new IntPtr(unchecked(((int)0x80000002)));
        internal static readonly IntPtr HKEY_PERFORMANCE_DATA = new IntPtr(unchecked(((int)0x80000004)));
        internal static readonly IntPtr HKEY_USERS = new IntPtr(unchecked(((int)0x80000003)));
	

        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        internal static extern int RegOpenKeyEx(IntPtr hKey, string lpSubKey, int ulOptions, int samDesired, out SafeRegistryHandle hkResult);



        /// <summary>
        /// Turns a GUID into the packed form the installer uses as registry key and value names.
        /// The first three groups are fully reversed and the last two are reversed two characters
        /// at a time. Index 0 of the "b" form is the opening brace, so indexes run from 1.
        /// </summary>
        public static string GuidToRegistryKey(string msiGuid)
        {
            string guid;
            Guid outguid = new Guid(msiGuid);
            guid = outguid.ToString("b").ToUpper();
            // For example, group "31e8f586" becomes "685F8E13", while the pair group "844d"
            // becomes "48D4".
            return new string(new[] { guid[8], guid[7], guid[6], guid[5], guid[4], guid[3], guid[2], guid[1],
			guid[13], guid[12], guid[11], guid[10], 
			guid[18], guid[17], guid[16], guid[15],
			guid[21], guid[20], guid[23], guid[22], 
			guid[26], guid[25], guid[28], guid[27], guid[30], guid[29], guid[32], guid[31],
			guid[34], guid[33], guid[36], guid[35]
			});
        }

        

        /// <summary>
        /// Opens the 64-bit registry view, so the lookup does not depend on WOW64 redirection. The
        /// result code is ignored; a missing key shows up only as an invalid handle.
        /// </summary>
        internal static SafeRegistryHandle GetSafeRegistryHandle(string registryPath)
        {            
            const int KEY_READ = 0x20019;
            const int KEY_WOW64_64KEY = 0x100;

            SafeRegistryHandle safeRegistryHandle;

            //Returns an invalid handle when the supplied registry path doesn't exist.

            RegOpenKeyEx(HKEY_LOCAL_MACHINE, registryPath, 0, KEY_READ | KEY_WOW64_64KEY, out safeRegistryHandle);
            return safeRegistryHandle;
        }

        /// <summary>
        /// Reads the path recorded for the product under the component's key for the local system
        /// account. Throws ArgumentException when no value carries the product's packed code.
        /// </summary>
        public static string GetAppConfigPath(string productCode, string componentCode)
        {
            //MsiDotNetFx GUIds. This class is responsible for returning the paths used by PEBuilder2008 at runtime from
            //the MSI registry keys.
            const string LOCAL_MACHINE_HIVE_PREFIX       = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer";
            const string USER_DATA_SECTION               = LOCAL_MACHINE_HIVE_PREFIX + @"\UserData";
            const string THE_LOCAL_SYSTEM_USER           = @"S-1-5-18";
            const string COMPONENTS_SECTION              = USER_DATA_SECTION + @"\" + THE_LOCAL_SYSTEM_USER + @"\Components";



            //convert product code to utf
            string productCode_CorrectEndianessUtf16 = GuidToRegistryKey(productCode);

            //convert component code to utf
            string componentCode_CorrectEndianessUtf16 = GuidToRegistryKey(componentCode);                     

            //build the details of the registry key we are to open
            string registryPath = COMPONENTS_SECTION + @"\" + componentCode_CorrectEndianessUtf16;        

            SafeRegistryHandle handleToMsiRegistryPath = GetSafeRegistryHandle(registryPath);


            Type regHandleType = Type.GetType("Microsoft.Win32.SafeHandles.SafeRegistryHandle");  //surface area, but not preventable.

            ConstructorInfo[] allctors = typeof(Microsoft.Win32.RegistryKey).GetConstructors(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);


            // Takes the first non-public RegistryKey constructor with (handle, writable=false,
            // view). This depends on the framework's constructor order and signature.
            Microsoft.Win32.RegistryKey msiRegKey = (Microsoft.Win32.RegistryKey)allctors[0].Invoke(new object[] { handleToMsiRegistryPath.ConvertToMicrosoftSafeRegistryHandle(), false, Microsoft.Win32.RegistryView.Default });

            

            //find the name of the value that contains our app.config path
            foreach (string valueName in msiRegKey.GetValueNames())
            {
                if (valueName == productCode_CorrectEndianessUtf16)
                {
                    return (string)msiRegKey.GetValue(productCode_CorrectEndianessUtf16);
                }
            }

            //if we reach this point no matching value name found; throw exception.
            throw new ArgumentException("Cannot determine the app.config path based on the supplied component and product codes.");
        }




        //This function is used to figure out if a given Component Code is present based on inspecting the 
        //MsiDotNetFx Windows registry tree. A Product Code is shared amongst one or many component code.
        //
        //Each Component is installed via conventional InstallShield MSI process installation, thus this function
        //can be used to determine whether WAIK is present or absent.

        public static bool IsComponentCodeInstalled(string msiComponentCode)
        {
            //MsiDotNetFx GUIds. PEBuilder2008 relies on them to determine whether WAIK has been installed. 
            const string LOCAL_MACHINE_HIVE_PREFIX = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer";
            const string USER_DATA_SECTION = LOCAL_MACHINE_HIVE_PREFIX + @"\UserData";
            const string THE_LOCAL_SYSTEM_USER = @"S-1-5-18";
            const string COMPONENTS_SECTION = USER_DATA_SECTION + @"\" + THE_LOCAL_SYSTEM_USER + @"\Components";

            bool returnvals = false;

            
            //This code assumes we need to check in the association or component_code > list_of_product_codes subkey (the value associated with that key actually,
            //corresponds to the UpgradeCode being queried (which is also defined in the MSI). The UpgradeCode is not the primary key, while it
            //initially appears to be (as it identifies the product name). Unfortunately in upgrading installers like ours, the upgrade code not
            //only identifies the product, but is also a catch all for finding older versions of the product, across many different Product Codes.

            
            string registryPath = COMPONENTS_SECTION + @"\" + GuidToRegistryKey(msiComponentCode);

            // Only the key's presence is tested. The using block closes the handle once validity
            // has been read.
            SafeRegistryHandle handleToMsiRegistryPath = GetSafeRegistryHandle(registryPath);

            using (handleToMsiRegistryPath)
            {
                returnvals = !handleToMsiRegistryPath.IsInvalid;
            }            


            return returnvals;



        }

    }
}
