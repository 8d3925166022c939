/*
 * Declares two enums, a virtual disk mode and a network adapter type. Neither sets explicit
 * values, so each member's number is its position in declaration order, and inserting or
 * reordering members changes those numbers.
 */
using System.Diagnostics.CodeAnalysis;

namespace WellaNor.EvteToModel.Interface
{
    /// <summary>
    /// These suppressions permit the lowercase, underscored member names below. ToString and
    /// Enum.Parse use these exact spellings.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Reviewed.")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly")]
    [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
    public enum VirtualDiskMode
    {
        append,
        independent_nonpersistent,
        independent_persistent,
        nonpersistent,
        persistent,
        undoable
    }

    public enum EvteToNetworkAdapterType
    {
        E1000,
        Flexible,
        Vlance,
        VMXNET,
        VMXNET2,
        VMXNET3
    }
}
