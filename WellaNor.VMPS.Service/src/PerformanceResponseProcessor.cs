/*
 * Stores performance samples for the virtual machines in a collection. A sample is stored only
 * when its "Timestamp" parses and its "Name" resolves to a `VirtualMachine`. Each stored VM gets
 * one summary row with four average metrics. In addition, every other attribute except Name and
 * Timestamp is written as its own metric row with the same timestamp.
 */
using System;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    /// <summary>
    /// Process a performance data collection response
    /// </summary>
    class PerformanceResponseProcessor
    {
        /// <summary>
        /// Both fields are set once by the constructor; `Process` checks the collection for null.
        /// </summary>
        private DataCollection collection;
        private Guid agentID;

        public PerformanceResponseProcessor(DataCollection collection, Guid agentID)
        {
            this.collection = collection;
            this.agentID = agentID;
        }

        /// <summary>
        /// Process a performance response 
        /// </summary>
        public void Process()
        {
            if(collection == null)
            {
                throw new ApplicationException("PerformanceResponseProcessor called with null collection");
            }
            foreach(CollectedObject obj in collection.Children)
            {
                if(obj.Type == CollectedObjectType.VirtualMachine)
                {
                    UpdateVMPerformance(obj);
                }
            }
        }

        private void UpdateVMPerformance(CollectedObject obj)
        {
            // A sample without a parseable timestamp is dropped whole, so neither the summary nor
            // the metric rows are written.
            DateTime? timestamp = obj.DateValue("Timestamp");
            if (!timestamp.HasValue)
            {
                //Unable to parse Timestamp, ignoring performance update
                return;
            }

            VrmEntityBase entity = DaoFactory.GetByName(obj["Name"], typeof(VirtualMachine));
            // The `is` test also rejects a null lookup result, so unknown names are skipped
            // silently.
            if (!(entity is VirtualMachine))
            {
                return;
            }

            // Each average is read with 0 passed as the fallback, so a sample that lacks, for
            // example, "disk.usage.average" is stored with 0 for that metric.
            VirtualMachinePerformance vmPerformance = new VirtualMachinePerformance
            {
                ID                   = entity.ID
                , TimeStamp          = timestamp
                , CpuUsageAverage    = obj.DecimalValue("cpu.usage.average", 0)
                , MemUsageAverage    = obj.DecimalValue("mem.usage.average", 0)
                , DiskUsageAverage   = obj.DecimalValue("disk.usage.average", 0)
                , NetUsageAverage    = obj.DecimalValue("net.usage.average", 0)
            };

            DataAccessLayer.UpdateVirtualMachinePerformance(vmPerformance);

            // The four averages are also plain attributes, so they are written again here. For
            // example, attributes Name, Timestamp and cpu.usage.average=12.5 produce one summary
            // row plus one metric row for cpu.usage.average.
            foreach (CollectedAttribute nameValue in obj.Attributes)
            {
                if (nameValue.Name != "Name" && nameValue.Name != "Timestamp")
                {
                    Performance performance = new Performance() { MetricName = nameValue.Name, Entity = new Entity(entity), Value = obj.DecimalValue(nameValue.Name, 0), TimeStamp = timestamp };
                    DataAccessLayer.UpdateEntityPerformance(performance);
                }
            }
        }
    }
}
