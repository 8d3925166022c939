/*
 * Records a snapshot of how many managed virtual machines exist for one machine type and blueprint
 * type. Execute reads every input, counts the matching VirtualMachines rows, and builds a
 * MachineUsageHistory that carries that count and the given batch and dates. It then adds the new
 * entity to the supplied context and returns it through the out argument. Nothing is saved here,
 * so the row is stored only when the caller's context later saves changes.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    ///     This activity collects the total managed/unmanaged machines by blueprint/machine type
    /// </summary>
    [ToolboxBitmap(typeof(CollectMachinesUsage), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    [Designer(typeof(CollectMachinesUsageDesigner))]
    public sealed class CollectMachinesUsage : CodeActivity
    {
        /// <summary>
        /// The same context is both queried for the count and given the new history entity for
        /// insertion.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        [RequiredArgument]
        public InArgument<MachineTypeT> MachineType { get; set; }

        [RequiredArgument]
        public InArgument<BlueprintTypeT> BlueprintType { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> DateTaken { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> DayTaken { get; set; }

        [RequiredArgument]
        public InArgument<Guid> BatchId { get; set; }
        
        /// <summary>
        /// Optional output holding the new, still unsaved history entity, whose type matches the
        /// MachineUsageHistory input of CollectMachinesUsageByState.
        /// </summary>
        public OutArgument<MachineUsageHistory> MachineUsageHistory { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            MachineTypeT machineType = this.MachineType.Get(context);
            BlueprintTypeT blueprintType = this.BlueprintType.Get(context);
            ManagementModelEntities dbContext = this.Context.Get(context);
            DateTime dateTaken = this.DateTaken.Get(context);
            DateTime dayTaken = this.DayTaken.Get(context);
            Guid batchId = this.BatchId.Get(context);

            // The count is taken before the history is built, so TotalMachineCount reflects the
            // data source at this moment.
            int machinesCount = this.GetMachinesCount(dbContext, machineType, blueprintType);
            MachineUsageHistory machineUsageHistory = this.CreateMachineUsageHistory(
                dbContext, machineType, blueprintType, dateTaken, dayTaken, batchId, machinesCount);
            this.MachineUsageHistory.Set(context, machineUsageHistory);
        }

        private int GetMachinesCount(ManagementModelEntities ctx, MachineTypeT machineType, BlueprintTypeT blueprintType)
        {
            // Only rows whose IsManaged equals true are counted, and both enums are compared as
            // bytes, so their values must fit in a byte; Count() runs the query.
            return ctx.VirtualMachines.Where(
                v => v.IsManaged == true && v.MachineType == (byte)machineType && v.BlueprintType == (byte)blueprintType).Count();
        }

        private MachineUsageHistory CreateMachineUsageHistory(
            ManagementModelEntities ctx, 
            MachineTypeT machineType, 
            BlueprintTypeT blueprintType,
            DateTime dateTaken,
            DateTime dayTaken,
            Guid batchId,
            int machinesCount)
        {
            // A fresh Guid means each run adds a distinct row, even for a repeated batch and date;
            // both dates are stored exactly as passed in.
            MachineUsageHistory result = new MachineUsageHistory()
            {
                Id = Guid.NewGuid(),
                DateTaken = dateTaken,
                MachineType = (byte)machineType,
                BlueprintType = (byte)blueprintType,
                TotalMachineCount = machinesCount,
                BatchId = batchId,
                DayTaken = dayTaken
            };
            
            // This only queues the insert on the context; without a later save the record is lost.
            ctx.AddToMachineUsageHistories(result);
            return result;
        }
    }
}
