/*
 * Empty request type with no fields, properties or methods.
 */
namespace WellaNor.Vrm.Agent
{
    public class SnapshotRequest
    {
    }
}
