/*
 * Maps virtual machine template rows to VirtualMachineTemplate objects and back for the generic
 * RecordManager base. ReadInstance copies a row's columns onto an instance, reusing the instance
 * when its ID matches, and loads the linked WorkflowInfo through the workflow DAO by the row's
 * WorkflowID. BindParameters builds the procedure parameters from an instance, taking the ID and
 * name from BindId and BindName. The ProcName overrides name the procedures, and insert and update
 * share one of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Provides virtual machine template with a proper binding and functionality
    /// </summary>
    /// <typeparam name="T">Type of the object</typeparam>
    internal class VirtualMachineTemplateManager<T> : RecordManager<T>
        where T : VirtualMachineTemplate
    {
        /// <summary>
        /// The blueprint's workflow is loaded with one more query per row. Subclasses make their
        /// own instance first, as the "as T" cast gives null for them.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T template)
        {
            // A matching VirtualMachineTemplateID refills the passed object; a null or a different
            // ID starts a new one.
            if (template == null || template.ID != ColumnReader<Guid>.Read(record, "VirtualMachineTemplateID"))
                template = new VirtualMachineTemplate() as T;

            template.ID = ColumnReader<Guid>.Read(record, "VirtualMachineTemplateID");
            template.Name = ColumnReader<string>.Read(record, "VirtualMachineTemplateName");
            template.MachineType = ColumnReader<byte>.Read(record, "MachineType");
            template.BlueprintType = ColumnReader<byte>.Read(record, "BlueprintType");
            template.InterfaceTypeId = ColumnReader<string>.Read(record, "InterfaceTypeId");
            template.Enabled = ColumnReader<bool>.Read(record, "Enabled");
            template.ReservationPolicyID = ColumnReader<Guid>.Read(record, "ReservationPolicyID");
            template.ApprovalPolicyId = ColumnReader<Guid>.Read(record, "ApprovalPolicyId");
            template.RequiresApproval = ColumnReader<bool>.Read(record, "RequiresApproval");
            template.MachinePrefix = ColumnReader<string>.Read(record, "MachinePrefix");
            template.CpuCount = ColumnReader<int>.Read(record, "CPUCount");
            // Memory and disk size are read as int here, while the virtual machine rows use long
            // for their memory and storage totals.
            template.MemoryInMB = ColumnReader<int>.Read(record, "MemoryMB");
            template.DiskSize0InGB = ColumnReader<int>.Read(record, "DiskSize0GB");
            template.ExpireDays = ColumnReader<int>.Read(record, "ExpireDays");
            template.LeaseDays = ColumnReader<int>.Read(record, "LeaseDays");
            // LeaseDaysMax can be empty. BindParameters sends DBNull.Value in that case, because a
            // null parameter Value would not be sent.
            template.LeaseDaysMax = ColumnReader<int?>.Read(record, "LeaseDaysMax");
            // Each row costs one extra Select on the workflow DAO, and whatever that call returns,
            // including null, becomes WorkflowInfo.
            template.WorkflowInfo = DaoFactory.GetWorkflowInfoDao().Select(ColumnReader<Guid>.Read(record, "WorkflowID"));
        }

        protected override SqlParameter[] BindParameters(T template)
        {
            // WorkflowInfo is stored only as its ID, or as Guid.Empty when it is null, so the
            // round trip depends on Select finding that ID again. A null LeaseDaysMax becomes
            // DBNull.Value, and every other field read above goes out unchanged.
            return new SqlParameter[] {
                BindId(template.ID),
                BindName(template.Name),
                new SqlParameter("@MachineType", template.MachineType),
                new SqlParameter("@BlueprintType", template.BlueprintType),
                new SqlParameter("@InterfaceTypeId", template.InterfaceTypeId),
                new SqlParameter("@Enabled", template.Enabled),
                new SqlParameter("@WorkflowID", template.WorkflowInfo == null ? Guid.Empty : template.WorkflowInfo.ID),
                new SqlParameter("@ReservationPolicyID", template.ReservationPolicyID),
                new SqlParameter("@ApprovalPolicyId", template.ApprovalPolicyId),
                new SqlParameter("@RequiresApproval", template.RequiresApproval),
                new SqlParameter("@MachinePrefix", template.MachinePrefix),
                new SqlParameter("@CPUCount", template.CpuCount),
                new SqlParameter("@MemoryMB", template.MemoryInMB),
                new SqlParameter("@DiskSize0GB", template.DiskSize0InGB),
                new SqlParameter("@ExpireDays", template.ExpireDays),
                new SqlParameter("@LeaseDays", template.LeaseDays),
                new SqlParameter("@LeaseDaysMax", (object)template.LeaseDaysMax ?? DBNull.Value),
            };
        }

        /// <summary>
        /// Parameter names must match the template stored procedures named below.
        /// </summary>
        protected override SqlParameter BindId(System.Guid ID)
        {
            // This is also the first entry of BindParameters.
            return new SqlParameter("@VirtualMachineTemplateID", ID);
        }

         /// <summary>
         /// The name parameter uses the same column name, VirtualMachineTemplateName, that
         /// ReadInstance reads.
         /// </summary>
         protected override SqlParameter BindName(String name)
        {
            return new SqlParameter("@VirtualMachineTemplateName", name);
        }

        /// <summary>
        /// One procedure handles both insert and update.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateVirtualMachineTemplate";
        }

        /// <summary>
        /// This returns the same procedure as InsertProcName, so inserts and updates send identical
        /// parameters.
        /// </summary>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateVirtualMachineTemplate";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteVirtualMachineTemplate";
        }

        /// <summary>
        /// The columns this procedure returns must include WorkflowID and every other name that
        /// ReadInstance reads.
        /// </summary>
        protected override string SelectProcName()
        {
            return "usp_SelectVirtualMachineTemplate";
        }
    }
}
