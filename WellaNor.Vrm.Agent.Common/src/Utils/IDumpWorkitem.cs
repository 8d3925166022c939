using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Writes a work item's properties to a file in the guest, for the build's own scripts and for
    /// the finalize step after the restart.
    /// </summary>
    public interface IDumpWorkitem
    {
        void ExportWorkitem(string fileName, WorkItem workitem);
    }
}
