/*
 * Holds performance samples for a machine: each PerfMetrics entry is one named counter reading
 * with its own time, grouped under a per-machine snapshot time.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common.BaseModel;

namespace WellaNor.Vrm.Agent
{
    public class PerfMetrics
    {
        public string CounterName { get; set; }
        public DateTime TimeStamp { get; set; }
        public float Value { get; set; }
    }

    public class BasicMachinePerfMetrics : BaseManagementAgentObject
    {
        
        public DateTime TimeStamp { get; set; }


        public List<PerfMetrics> PerfMetrics
        {
            get { return _perfMetrics; }
            set { _perfMetrics = value; }
        }
        /// <summary>
        /// Starts as an empty list so callers can add samples without a null check.
        /// </summary>
        private List<PerfMetrics> _perfMetrics = new List<PerfMetrics>();

        public BasicMachinePerfMetrics()
        {
            // The snapshot time is taken as local time at construction.
            TimeStamp = DateTime.Now;
        }

        public BasicMachinePerfMetrics(string name, string description)
            : base(name, description)
        {
            
        }
    }
}
