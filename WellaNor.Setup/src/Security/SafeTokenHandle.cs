namespace WellaNor.Setup.Security
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32.SafeHandles;

    /// <summary>Logon types of Windows' LogonUser.</summary>
    public enum LOGONTYPE
    {
        LOGON32_LOGON_INTERACTIVE = 2
    }

    /// <summary>Logon providers of Windows' LogonUser.</summary>
    public enum LOGONPROVIDER
    {
        LOGON32_PROVIDER_DEFAULT = 0
    }

    /// <summary>
    /// A logon token that is closed when disposed.
    /// </summary>
    public sealed class SafeTokenHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        private SafeTokenHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return CloseHandle(this.handle);
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);
    }
}
