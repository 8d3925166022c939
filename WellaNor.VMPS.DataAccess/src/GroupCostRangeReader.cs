/*
 * Maps one database row to a range of cost profiles for a group: the start holds the minimum disk
 * and memory costs and the end holds the maximums, with CPU cost set to zero in both.
 */
namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Data;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// This is the class for GroupCostRangeReader manager.
    /// </summary>
    internal class GroupCostRangeReader : RecordReader<Range<CostProfile>>
    {
        /// <summary>
        /// Data reader wrapper for GroupCost Range.
        /// </summary>
        /// <param name="record">The record<see cref="IDataRecord"/></param>
        /// <param name="instance">The instance<see cref="Range{CostProfile}"/></param>
        public override void ReadInstance(IDataRecord record, ref Range<CostProfile> instance)
        {
            // The range object is kept only when its start already carries this row's GroupID; a
            // null range or null start gets a new range.
            if (instance == null || instance.Start == null || instance.Start.CostProfileID != ColumnReader<Guid>.Read(record, "GroupID"))
            {
                instance = new Range<CostProfile>();
            }

            // Start and End are rebuilt on every call, so only the range object itself is kept.
            instance.Start = new CostProfile
            {
                CostProfileID = ColumnReader<Guid>.Read(record, "GroupID"),
                CpuCost = 0,
                DiskCost = ColumnReader<decimal>.Read(record, "MinDiskCost"),
                MemoryCost = ColumnReader<decimal>.Read(record, "MinMemoryCost")
            };

            // The GroupID goes on the start profile alone; the end profile keeps its default ID.
            instance.End = new CostProfile
            {
                CpuCost = 0,
                DiskCost = ColumnReader<decimal>.Read(record, "MaxDiskCost"),
                MemoryCost = ColumnReader<decimal>.Read(record, "MaxMemoryCost")
            };
        }
    }
}
