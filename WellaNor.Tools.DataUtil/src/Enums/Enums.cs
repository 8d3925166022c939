namespace WellaNor.Tools.DataUtil.Enums
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Defines a blueprint's type (determines how it is presented with language).
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1602:EnumerationItemsMustBeDocumented")]
    public enum BlueprintTypeT : byte
    {
        /// <summary>
        /// The values are stored as bytes by position, so reordering or inserting members changes
        /// the meaning of data already saved.
        /// </summary>
        GeneralWorkstation, GeneralServer, Hypervisor
    }

    /// <summary>
    /// Physical or virtual machines.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1602:EnumerationItemsMustBeDocumented")]
    public enum MachineTypeT : byte
    {
        /// <summary>
        /// Virtual is zero, so it is the default for an unset value.
        /// </summary>
        Virtual, Physical, Cloud
    }
}
