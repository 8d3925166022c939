/*
 * COM interop declarations for the Windows WS-Management automation API: a dual interface that
 * creates sessions and connection options, and an interface that carries a connection's user name
 * and password. A caller gets an options object from CreateConnectionOptions, sets its credentials
 * through IWSManConnectionOptions, then passes it to CreateSession together with flag values read
 * from the SessionFlag getters and combined with OR.
 */
using System;
using System.Runtime.InteropServices;

namespace WSManAutomation
{
    /// <summary>
    /// The IWSManConnectionOptions is used to specify the security credentials
    /// under which a WS-Management session should run.
    /// </summary>
    [ComImport, Guid("F704E861-9E52-464F-B786-DA5EB2320FDD"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IWSManConnectionOptions
    {
        string UserName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Password has only a setter, so a password once stored cannot be read back through this
        /// interface.
        /// </summary>
        string Password { [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Describes extended WS-Management interface, which supports UTF-8 and HTTPS options.
    /// </summary>
    [ComImport, Guid("6400E966-011D-4EAC-8474-049E0848AFAD"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IWSManEx3 : IWSManEx2
    {
        /// <summary>
        /// Members of a dual interface are bound by their DispId and by their declaration order in
        /// the vtable, so reordering or renumbering them breaks calls into the COM object.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateSession(
            [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string connection,
            [In, Optional, DefaultParameterValue(0)] int flags,
            [In, Optional, MarshalAs(UnmanagedType.IDispatch)] object connectionOptions);

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateConnectionOptions();

        #region Extended constant getter methods

        [DispId(6)]
        int SessionFlagUTF8();

        [DispId(7)]
        int SessionFlagCredUsernamePassword();

        [DispId(8)]
        int SessionFlagSkipCACheck();

        [DispId(9)]
        int SessionFlagSkipCNCheck();

        [DispId(12)]
        int SessionFlagUseBasic();

        [DispId(18)]
        int EnumerationFlagReturnEPR();

        #endregion Extended constant getter methods
    }
}
