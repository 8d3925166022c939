/*
 * Kinds of copy a setting can request; CopySettings carries out only EntireNode and Attributes.
 */
namespace UpgradeConfigFile
{
    public enum CopyType
    {
        EntireNode,
        Attributes,
        NodeValue,
        SyncChildNodes
    }
}
