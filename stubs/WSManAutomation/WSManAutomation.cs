// Stand-in for the WSManAutomation COM interop types (type library of the Windows WS-Management automation
// server, WsmAuto.dll) that 015 embeds beside its own IWSManEx3 and IWSManConnectionOptions: the interfaces and
// the members 015 calls. They carry no behaviour: the WS-Management server is the COM object, which
// IdracManagementServices creates by CLSID; Mono has no COM, so there it stops at Marshal.GetTypeFromCLSID
// (PlatformNotSupportedException) before any request is sent.
using System.Runtime.InteropServices;

namespace WSManAutomation
{
    /// <summary>The WSMan automation object (coclass BCED617B-EC03-420B-8508-977DC7A686BD).</summary>
    [ComImport, Guid("6400E966-011D-4EAC-8474-049E0848AFAD")]
    public interface WSMan : IWSManEx3
    {
    }

    [ComImport, Guid("1D1B5AE0-42D9-4021-8261-3987619512E9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWSManEx2
    {
    }

    /// <summary>A session with one WS-Management service, made by WSMan.CreateSession.</summary>
    [ComImport, Guid("FC84FC58-1286-40C4-9DA0-C8EF6EC241E0"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWSManSession
    {
        /// <summary>Invokes a method of the resource and returns its output XML.</summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Invoke([In, MarshalAs(UnmanagedType.BStr)] string actionUri, [In, MarshalAs(UnmanagedType.Struct)] object resourceUri, [In, MarshalAs(UnmanagedType.BStr)] string parameters, [In] int flags);

        /// <summary>Enumerates instances of the resource: an enumerator with AtEndOfStream and ReadItem.</summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Enumerate([In, MarshalAs(UnmanagedType.Struct)] object resourceUri, [In, MarshalAs(UnmanagedType.BStr)] string filter, [In, MarshalAs(UnmanagedType.BStr)] string dialect, [In] int flags);
    }
}
