namespace WellaNor.Tools.PrereqChecker
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// OS name ID
    /// </summary>
    public enum WinOSName
    {   
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Win 95
        /// </summary>
        Win95 = 1,

        /// <summary>
        /// Win 98
        /// </summary>
        Win98 = 2,

        /// <summary>
        /// Win98 second edition
        /// </summary>
        Win982ND = 3,

        /// <summary>
        /// Win Me
        /// </summary>
        WinME = 4,

        /// <summary>
        /// Win NT3.51
        /// </summary>
        WinNT351 = 5,

        /// <summary>
        /// Win NT4.0
        /// </summary>
        WinNT40 = 6,

        /// <summary>
        /// Win 2000
        /// </summary>
        Win2000 = 7,

        /// <summary>
        /// Win XP
        /// </summary>
        WinXP = 8,

        /// <summary>
        /// Win Vista
        /// </summary>
        WinVista = 9,

        /// <summary>
        /// Win Server 2003
        /// </summary>
        Win2003 = 10,

        /// <summary>
        /// Win Server 2008
        /// </summary>
        Win2008 = 11,

        /// <summary>
        /// Win Server 2008 R2
        /// </summary>
        Win2008R2 = 12,

        /// <summary>
        /// Win 7
        /// </summary>
        Win7 = 13,

        /// <summary>
        /// Win Server 2008R2 SP1
        /// </summary>
        Win2008R2SP1 = 14,

        /// <summary>
        /// Win Server 2012
        /// </summary>
        Win2012 = 15,

        /// <summary>
        /// Win Server 8
        /// </summary>
        Win8 = 16,

        /// <summary>
        /// Unknown operation system
        /// </summary>
        Unknown = 99
    }

    /// <summary>
    /// This class used to use existing API to check operation system, 
    /// such as os version check, os policy check, etc.
    /// </summary>
    public static class OperatingSystemCheckHelper
    {
        /// <summary>
        /// Access is denied
        /// </summary>
        private const uint STATUSACCESSDENIED = 0xC0000022;

        /// <summary>
        /// Product type of a workstation operating system
        /// </summary>
        private const byte VERNTWORKSTATION = 1;

        /// <summary>
        /// Get a system's version info
        /// </summary>
        /// <param name="oSVersionInfo">a OSVERSIONINFOEX object</param> 
        /// <returns>
        /// If successfully, return true, or else return false.
        /// </returns>
        [DllImport("kernel32.dll")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "This should match the unmanaged API, which isn't capitalized.")]
        [SuppressMessage("Microsoft.Interoperability", "CA1414:MarkBooleanPInvokeArgumentsWithMarshalAs", Justification = "SetLastError is false, so no return value is needed.")]
        [SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass", Justification = "Won't be exposed to outside code.")]
        [SuppressMessage("Microsoft.Usage", "CA2205:UseManagedEquivalentsOfWin32Api", Justification = "No managed equivalent.")]
        private static extern bool GetVersionEx(ref OSVERSIONINFOEX oSVersionInfo);

        /// <summary>
        /// Get the name of the operating system running on the local machine
        /// </summary>
        /// <returns>
        /// The operating system name, or Unknown if it cannot be determined.
        /// </returns>
        public static WinOSName GetOSName()
        {
            // Environment.OSVersion supplies platform, major and minor version and service pack
            // text; the native call below is made only to read wProductType, which the managed
            // type does not expose.
            OperatingSystem operatingSystem = Environment.OSVersion;
            OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
            // GetVersionEx reads dwOSVersionInfoSize to decide which structure layout to fill, so
            // it has to be set to the managed size of OSVERSIONINFOEX before the call.
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            // The return value is ignored. If the call fails, wProductType stays 0, which never
            // equals VERNTWORKSTATION, so every version 6.x machine is then reported as a server
            // edition.
            GetVersionEx(ref osVersionInfo);

            switch (operatingSystem.Platform)
            {
                // The Win9x family is identified by minor version only, which is 0, 10 or 90. Any
                // other minor value breaks out of the switch and returns Unknown.
                case PlatformID.Win32Windows:
                    switch (operatingSystem.Version.Minor)
                    {
                        case 0:
                            return WinOSName.Win95;
                        case 10:
                            // Revision is an int, so its invariant string form is made of digits
                            // only and never equals "2222A". Every minor-10 system therefore
                            // returns Win98 here.
                            if (Convert.ToString(operatingSystem.Version.Revision, CultureInfo.InvariantCulture) == "2222A")
                            {
                                return WinOSName.Win982ND;
                            }

                            return WinOSName.Win98;
                        case 90:
                            return WinOSName.WinME;
                    }

                    break;
                // On the NT platform the major version picks the family: 3, 4 and 5 are mapped
                // directly, and 6 is split further by minor version and product type.
                case PlatformID.Win32NT:
                    switch (operatingSystem.Version.Major)
                    {
                        case 3:
                            return WinOSName.WinNT351;
                        case 4:
                            return WinOSName.WinNT40;
                        case 5:
                            // For major version 5, minor 0 maps to Win2000, a non-workstation 5.2
                            // maps to Win2003, and every other minor value maps to WinXP.
                            if (operatingSystem.Version.Minor == 0)
                            {
                                return WinOSName.Win2000;
                            }

                            if (operatingSystem.Version.Minor == 2 && osVersionInfo.wProductType != VERNTWORKSTATION)
                            {
                                return WinOSName.Win2003;
                            }

                            return WinOSName.WinXP;
                        case 6:
                            // Workstation and server editions share the same version numbers. For
                            // example, 6.1 is Win7 on a workstation and Win2008R2 on a server, so
                            // the product type is what tells them apart.
                            bool isWorkstation = osVersionInfo.wProductType == VERNTWORKSTATION;
                            if (operatingSystem.Version.Minor == 0)
                            {
                                return isWorkstation ? WinOSName.WinVista : WinOSName.Win2008;
                            }

                            if (operatingSystem.Version.Minor == 1)
                            {
                                if (isWorkstation)
                                {
                                    return WinOSName.Win7;
                                }

                                // Only server 6.1 is split by service pack. The comparison is a
                                // whole-string, case-insensitive match on "Service Pack 1", so any
                                // other service-pack text returns Win2008R2.
                                if (string.Compare(operatingSystem.ServicePack, "Service Pack 1", StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    return WinOSName.Win2008R2SP1;
                                }

                                return WinOSName.Win2008R2;
                            }

                            if (operatingSystem.Version.Minor == 2)
                            {
                                return isWorkstation ? WinOSName.Win8 : WinOSName.Win2012;
                            }

                            // Major 6 with minor 3 or higher, and any major above 6, end up as
                            // Unknown. Windows may also report an older version to a process that
                            // is not manifested for newer releases.
                            return WinOSName.Unknown;
                    }

                    break;
            }

            return WinOSName.Unknown;
        }

        /// <summary>
        /// Account the user right on the local machine or on a remote machine
        /// </summary>
        /// <param name="domainUser">A valid domain user</param>
        /// <param name="checkedPolicy">The right to be checked</param>
        /// <returns>
        /// If the user has been granted the specific right, return true; else return false.
        /// </returns>
        public static bool IsLogOnAsBatchRightGranted(string domainUser, string checkedPolicy)
        {
            string domainUserName = domainUser;
            IntPtr sid = IntPtr.Zero;
            int sidSize = 0;
            StringBuilder domainNameStringBuilder = new StringBuilder();
            int domainNameSize = 0;
            int result = 0;
            // This first call is expected to fail. It is made with a zero SID buffer and a zero
            // domain buffer so that sidSize and domainNameSize come back holding the required
            // sizes.
            LookupAccountName(string.Empty, domainUserName, sid, ref sidSize, domainNameStringBuilder, ref domainNameSize, ref result);
            // The StringBuilder is rebuilt with the capacity reported by the size query, because
            // LookupAccountName will not write past the length it is given.
            domainNameStringBuilder = new StringBuilder(domainNameSize);

            // This unmanaged SID buffer is never freed on any path, so each call leaks sidSize
            // bytes of native memory.
            sid = Marshal.AllocHGlobal(sidSize);
            // An empty system name makes the lookup run on the local machine. If the name does not
            // resolve, the method returns false without reporting why.
            bool lookupResult = LookupAccountName(string.Empty, domainUserName, sid, ref sidSize, domainNameStringBuilder, ref domainNameSize, ref result);
            if (lookupResult == true)
            {    
                // A zeroed LSA_UNICODE_STRING, with a null Buffer, makes LsaOpenPolicy open the
                // policy object on the local system.
                LSA_UNICODE_STRING systemName = new LSA_UNICODE_STRING();
                // The mask ORs together every POLICY_* flag except POLICY_NONE, which adds up to
                // 0x1FFF. That value fits in a uint even though the enum's underlying type is
                // long.
                uint policyAccess = (uint)(LSA_AccessPolicy.POLICY_AUDIT_LOG_ADMIN
                                                    | LSA_AccessPolicy.POLICY_CREATE_ACCOUNT
                                                    | LSA_AccessPolicy.POLICY_CREATE_PRIVILEGE 
                                                    | LSA_AccessPolicy.POLICY_CREATE_SECRET 
                                                    | LSA_AccessPolicy.POLICY_GET_PRIVATE_INFORMATION 
                                                    | LSA_AccessPolicy.POLICY_LOOKUP_NAMES
                                                    | LSA_AccessPolicy.POLICY_NOTIFICATION 
                                                    | LSA_AccessPolicy.POLICY_SERVER_ADMIN 
                                                    | LSA_AccessPolicy.POLICY_SET_AUDIT_REQUIREMENTS 
                                                    | LSA_AccessPolicy.POLICY_SET_DEFAULT_QUOTA_LIMITS 
                                                    | LSA_AccessPolicy.POLICY_TRUST_ADMIN 
                                                    | LSA_AccessPolicy.POLICY_VIEW_AUDIT_INFORMATION 
                                                    | LSA_AccessPolicy.POLICY_VIEW_LOCAL_INFORMATION);
                
                IntPtr policyHandle = IntPtr.Zero;
                // LsaOpenPolicy requires the object attributes to be all zeros. ObjectName is left
                // at its default, which is also zero.
                LSA_OBJECT_ATTRIBUTES objectAttributes = new LSA_OBJECT_ATTRIBUTES()
                                                            {
                                                                Length = 0,
                                                                RootDirectory = IntPtr.Zero,
                                                                Attributes = 0,
                                                                SecurityDescriptor = IntPtr.Zero,
                                                                SecurityQualityOfService = IntPtr.Zero
                                                            };
                uint res = 0;
                res = LsaOpenPolicy(ref systemName, ref objectAttributes, policyAccess, out policyHandle);
                // Only STATUS_ACCESS_DENIED is tested. Any other nonzero status carries on with
                // whatever handle came back, and the policy handle is never closed on any path.
                if (res == OperatingSystemCheckHelper.STATUSACCESSDENIED)
                {
                    return false;
                }

                IntPtr userRightsPtr;
                ulong count;

                // The rights buffer returned here is allocated by LSA and is never released in
                // this method. Only an access-denied status stops the loop; other failure codes
                // still go on to read count.
                res = LsaEnumerateAccountRights(policyHandle, sid, out userRightsPtr, out count);
                if (res == OperatingSystemCheckHelper.STATUSACCESSDENIED)
                {
                    return false;
                }

                IntPtr bufferRights = userRightsPtr;
                LSA_UNICODE_STRING lsaUnicodeStrRights;
                // The buffer holds count LSA_UNICODE_STRING structures laid out back to back, so
                // the pointer moves forward by the marshalled struct size each time. That size is
                // 8 bytes in a 32-bit process and 16 bytes in a 64-bit one.
                for (ulong i = 0; i < count; i++)
                {
                    lsaUnicodeStrRights = (LSA_UNICODE_STRING)Marshal.PtrToStructure(bufferRights, typeof(LSA_UNICODE_STRING));
                    // The string is read up to a terminating null, and the struct's Length field
                    // is not used for this.
                    string strRights = Marshal.PtrToStringAuto(lsaUnicodeStrRights.Buffer);
                    bufferRights = bufferRights + Marshal.SizeOf(lsaUnicodeStrRights);
                    // checkedPolicy is used as a regular expression pattern, not as a literal. An
                    // unanchored, case-insensitive match means a pattern that appears inside a
                    // longer right name also counts as a match.
                    Match match = Regex.Match(strRights, checkedPolicy, RegexOptions.IgnoreCase);
                    if (match.Success)
                    {
                        return true;
                    }
                }

                return false;
            }

            return false;            
        }

        /// <summary>
        /// Get a user, a group and a computer's account information
        /// </summary>
        /// <param name="systemName">
        /// If the systemName is set to null or the local computer's name,
        /// this API test user, group and computer's account information on local machine. 
        /// If the systemName is not set to null or the local computer's name,
        ////  this API test user, group and computer's account information on the remote machine.
        /// </param>
        /// <param name="accountName">
        /// A user, a group or computer's name
        /// </param>
        /// <param name="sid">
        /// An address of a SID structure to receive the security identifier
        /// </param>
        /// <param name="cbsid">
        /// A pointer to a DWORD variable.
        /// </param>
        /// <param name="domainName">
        /// A pointer to a string variable, which receives the name of the domain or computer
        /// where the account name was found.
        /// </param>
        /// <param name="cbdomainLength">
        /// A pointer to a DWORD variable that specifies the number of characters that ReferencedDomainName can hold.
        /// </param>
        /// <param name="use">
        /// A pointer to a SID_NAME_USE variable that indicates the type of object pointed to by lpName.
        /// </param>
        /// <returns>
        /// If successful, the function returns TRUE or else return false.
        /// </returns>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool LookupAccountName(
           string systemName,
           string accountName,
           IntPtr sid,
           ref int cbsid,
           StringBuilder domainName,
           ref int cbdomainLength,
           ref int use);

        /// <summary>
        /// Attempts to open a handle to the Policy object on the local machine or on a remote machine.
        /// </summary>
        /// <param name="systemName">
        /// A LSA_UNICODE_STRING structure that contains the name of the computer on which to open the specified Policy object. 
        /// If SystemName is set to zero, the function finds the policy object on the local system.
        /// </param>
        /// <param name="objectAttributes">
        /// A LSA_OBJECT_ATTRIBUTES structure that specifies the connection attributes. 
        /// This structure must be initialized with zeros before you use it. This parameter cannot be NULL.
        /// </param>
        /// <param name="desiredAccess">
        /// An ACCESS_MASK object that specifies the access to the Policy object.
        /// </param>
        /// <param name="policyHandle">
        /// A pointer to an LSA_HANDLE variable that receives a handle to the opened Policy object.
        /// Use this handle in calls to other LSA Policy functions that require an LSA_HANDLE.
        /// </param>
        /// <returns>
        /// A ACCESS_MASK object presented as unsigned integer indicating the outcome of calling the function. 
        /// A zero return value indicates that the function succeeded.
        /// </returns>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern uint LsaOpenPolicy(
           ref LSA_UNICODE_STRING systemName,
           ref LSA_OBJECT_ATTRIBUTES objectAttributes,
           uint desiredAccess,
           out IntPtr policyHandle);

        /// <summary>
        /// Enumerate the account rights on the local machine or on a remote machine
        /// </summary>
        /// <param name="policyHandle">A opened Policy object</param>
        /// <param name="accountSid">An account security identifier</param>
        /// <param name="userRights">Account rights</param>
        /// <param name="countOfRights">Number of account rights</param>
        /// <returns>
        /// A zero return value indicates that the function succeeded.
        /// </returns>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern uint LsaEnumerateAccountRights(
            IntPtr policyHandle,
            IntPtr accountSid,
            out IntPtr userRights,
            out ulong countOfRights);

        /// <summary>
        /// OS version info ex
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "This should match the unmanaged API, which isn't capitalized.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1307:AccessibleFieldsMustBeginWithUpperCaseLetter", Justification = "This should match the unmanaged API, which isn't capitalized.")]
        private struct OSVERSIONINFOEX
        {
            /// <summary>
            /// The size of this data structure, in bytes. 
            /// </summary>
            public int dwOSVersionInfoSize;

            /// <summary>
            /// The major version number of the operating system. 
            /// </summary>
            public int dwMajorVersion;

            /// <summary>
            /// The minor version number of the operating system.
            /// </summary>
            public int dwMinorVersion;
            
            /// <summary>
            /// The build number of the operating system.
            /// </summary>
            public int dwBuildNumber;
            
            /// <summary>
            /// The operating system platform.
            /// </summary>
            public int dwPlatformId;
            
            /// <summary>
            /// A null-terminated string, such as "Service Pack 3", that indicates
            /// the latest Service Pack installed on the system.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;

            /// <summary>
            /// The major version number of the latest Service Pack installed on the system.
            /// </summary>
            public short wServicePackMajor;
            
            /// <summary>
            /// The minor version number of the latest Service Pack installed on the system.
            /// </summary>
            public short wServicePackMinor;
            
            /// <summary>
            /// A bit mask that identifies the product suites available on the system.
            /// </summary>
            public short wSuiteMask;

            /// <summary>
            /// Any additional information about the system.
            /// </summary>
            public byte wProductType;
            
            /// <summary>
            /// Reserved for future use.
            /// </summary>
            public byte wReserved;
        }

        /// <summary>
        /// Contains information about a Policy object.
        /// </summary>
        private struct LSA_OBJECT_ATTRIBUTES
        {
            /// <summary>
            /// Size, in bytes, of the LSA_OBJECT_ATTRIBUTES structure.
            /// </summary>
            public uint Length;
            
            /// <summary>
            /// Optional. Handle to a RootDirectory. 
            /// </summary>
            public IntPtr RootDirectory;

            /// <summary>
            /// Name of the object to open; may be NULL.  
            /// </summary>
            public LSA_UNICODE_STRING ObjectName;

            /// <summary>
            /// This structure member currently has no meaning for LSA_OBJECT_ATTRIBUTES and is ignored. 
            /// This member can receive any value (such as OBJ_CASE_INSENSITIVE).
            /// </summary>
            public uint Attributes;

            /// <summary>
            /// Security descriptor for the new policy object. 
            /// If NULL, the LocalSystem account gets all access to the object.
            /// </summary>
            public IntPtr SecurityDescriptor;
            
            /// <summary>
            ///  Quality of service for the new policy object. 
            ///  To open subsequent handles to the same object, the new handles must request no
            /// more access to the object and its security quality of service must match 
            /// those specified in the calling Lsa function.
            /// </summary>
            public IntPtr SecurityQualityOfService;
        }

        /// <summary>
        /// Defines a string used by the Local Security Authority (LSA). 
        /// This structure is commonly used for Unicode strings, 
        /// but it can also be used to define ANSI strings.
        /// </summary>
        private struct LSA_UNICODE_STRING
        {
            /// <summary>
            /// Length, in bytes, of the string pointed to by the Buffer member, not including the terminating NULL if any.
            /// </summary>
            public ushort Length;
            
            /// <summary>
            /// Maximum size, in bytes, of the string pointed to by Buffer.
            /// </summary>
            public ushort MaximumLength;
            
            /// <summary>
            /// Pointer to a string. 
            /// If the string pointed to by this member is null-terminated, 
            /// it should nevertheless set the Length and MaximumLength members as if the null was not present.
            /// </summary>
            public IntPtr Buffer;
        }
    }
}
