/*
 * When CollectMachineStates is true, copies per-state machine counts into a usage history's
 * MachineStateHistories, taking them from MachineUsageByStates rows with the same machine and
 * blueprint type. Execute checks the flag, and GetMachineUsagesByState picks the matching rows,
 * optionally narrowed to a list of state names. Update then either creates a state history linked
 * to the usage history or averages the new count into an existing one. All inserts, links and
 * updates are only queued on the context; none are saved here.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Services.Client;
    using System.Drawing;
    using System.Linq;

    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    ///     This activity collects the total managed/unmanaged machines by blueprint/machine type and machine state
    /// </summary>
    [Designer(typeof(CollectMachinesUsageByStateDesigner))]
    [ToolboxBitmap(typeof(CollectMachinesUsageByState), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class CollectMachinesUsageByState : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        [RequiredArgument]
        public InArgument<MachineUsageHistory> MachineUsageHistory { get; set; }

        /// <summary>
        /// When false, Execute returns before any query, and the history is left unchanged.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> CollectMachineStates { get; set; }

        /// <summary>
        /// Optional; a null or empty list means every state is collected.
        /// </summary>
        public InArgument<List<string>> MachineStatesToCollect { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            if (!this.CollectMachineStates.Get(context))
            {
                return;
            }

            ManagementModelEntities dbContext = this.Context.Get(context);
            MachineUsageHistory machineUsageHistory = this.MachineUsageHistory.Get(context);
            List<string> machineStatesToCollect = this.MachineStatesToCollect.Get(context);

            List<MachineUsageByState> machineUsagesByState = this.GetMachineUsagesByState(
                dbContext, machineUsageHistory, machineStatesToCollect);
            this.Update(dbContext, machineUsageHistory, machineUsagesByState);
        }

        private List<MachineUsageByState> GetMachineUsagesByState(
            ManagementModelEntities ctx,
            MachineUsageHistory machineUsageHistory,
            List<string> machineStatesToCollect)
        {
            // Treats a missing list and an empty list the same way, as "no filter".
            bool collectAll = machineStatesToCollect == null || machineStatesToCollect.Count == 0;

            var machineStates = new List<MachineUsageByState>();

            // Matching on type runs in the query, while the state-name filter runs in memory on
            // each returned row.
            foreach (var machineState in ctx.MachineUsageByStates.Where(
                m => m.MachineType == machineUsageHistory.MachineType && m.BlueprintType == machineUsageHistory.BlueprintType))
            {
                // Names compare case-insensitively under the current culture, so a requested
                // "running" keeps a row whose state is "Running".
                if (!collectAll && 
                    !machineStatesToCollect.Any(m => m.Equals(machineState.MachineState, StringComparison.CurrentCultureIgnoreCase)))
                {
                    continue;
                }

                machineStates.Add(machineState);
            }

            return machineStates;
        }

        private void Update(ManagementModelEntities ctx, MachineUsageHistory machineUsageHistory, List<MachineUsageByState> machineUsagesByState)
        {
            foreach (var machineUsageByState in machineUsagesByState)
            {
                // Lookup is case-insensitive, so two source rows for "Running" and "running" end
                // up in one history: the first is created and the second is averaged into it.
                var existingStateHistory = machineUsageHistory.MachineStateHistories.FirstOrDefault(
                    m => m.MachineState.Equals(machineUsageByState.MachineState, StringComparison.CurrentCultureIgnoreCase));
                if (existingStateHistory == null)
                {
                    this.CreateMachineStateHistory(ctx, machineUsageHistory, machineUsageByState);
                }
                else
                {
                    this.UpdateMachineStateHistory(ctx, existingStateHistory, machineUsageByState);
                }
            }
        }

        private MachineStateHistory CreateMachineStateHistory(
            ManagementModelEntities ctx, MachineUsageHistory machineUsageHistory, MachineUsageByState machineUsageByState)
        {
            MachineStateHistory result = new MachineStateHistory()
            {
                Id = Guid.NewGuid(),
                MachineCount = machineUsageByState.MachineCount,
                MachineState = machineUsageByState.MachineState
            };
            ctx.AddToMachineStateHistories(result);
            // The link records the relationship in the context, so the save writes the association
            // to the usage history.
            ctx.SetLink(result, p => p.MachineUsageHistory, machineUsageHistory);
            // Adding to the local collection lets later iterations of Update find this entry
            // instead of creating a duplicate.
            machineUsageHistory.MachineStateHistories.Add(result);
            return result;
        }

        private void UpdateMachineStateHistory(
            ManagementModelEntities ctx, MachineStateHistory machineStateHistory, MachineUsageByState machineUsageByState)
        {
            var previousMachineCount = machineStateHistory.MachineCount;
            // The count is the mean of the old and new values, rounded half away from zero; the
            // double cast avoids integer division, so an old 3 and new 4 give 3.5, which rounds to
            // 4 rather than 3.
            var newMachineCount = Math.Round(((double)previousMachineCount + machineUsageByState.MachineCount) / 2d, MidpointRounding.AwayFromZero);
            machineStateHistory.MachineCount = (int)newMachineCount;

            // Marks the entity as modified; without this the changed count would not be sent when
            // the context saves.
            ctx.UpdateObject(machineStateHistory);
        }
    }
}
