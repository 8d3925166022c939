namespace NetFwTypeLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface INetFwProfile
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification = "Auto generated interface.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto generated interface.")]
    [Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
    [ComImport]
    [TypeIdentifier]
    public interface INetFwProfile
    {
        /// <summary>
        /// Reserves the vtable slot of the preceding Type property.
        /// </summary>
        void _VtblGap1_1();

        /// <summary>
        /// Gets a value indicating whether [firewall enabled].
        /// </summary>
        /// <value><c>true</c> if [firewall enabled]; otherwise, <c>false</c>.</value>
        bool FirewallEnabled
        {
            // A DispId has to match the dispatch id of the native FirewallEnabled property, and
            // the getter and setter share the same id.
            [DispId(2)]
            get; 
            
            // A setter is declared, but only the getter is used in the code shown.
            [DispId(2)]
            [param: In]
            [SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible", Justification = "Auto generated interface.")]
            set;
        }
    }

    /// <summary>
    /// Interface INetFwPolicy
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto generated interface.")]
    [Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
    [ComImport]
    [TypeIdentifier]
    public interface INetFwPolicy
    {
        /// <summary>
        /// Gets the current profile.
        /// </summary>
        /// <value>The current profile.</value>
        INetFwProfile CurrentProfile
        {
            // Both CurrentProfile and LocalPolicy use DispId 1 on their own interfaces, because
            // dispatch ids are scoped to each interface, not shared across them.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Interface INetFwMgr
    /// </summary>
    [Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
    [ComImport]
    [TypeIdentifier]
    public interface INetFwMgr
    {
        /// <summary>
        /// Gets the local policy.
        /// </summary>
        /// <value>The local policy.</value>
        INetFwPolicy LocalPolicy
        {
            // TypeIdentifier allows these local interface definitions to stand in for the firewall
            // COM types by matching on their Guid, so the Guid values must stay exactly as they
            // are.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
