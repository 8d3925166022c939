using System;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Task types of the work items that collect data (inventory, state, performance, last
    /// logon) rather than act on a machine.
    /// </summary>
    public static class DataCollectionTaskNames
    {
        public const string Inventory = "inventory";
        public const string State = "state";
        public const string Performance = "performance";
        public const string WmiLogon = "wmi.logon";

        private static readonly string[] Names = { Inventory, State, Performance, WmiLogon };

        public static bool IsDataCollectionTaskName(string taskType)
        {
            return Array.Exists(Names, name => string.Equals(name, taskType, StringComparison.OrdinalIgnoreCase));
        }
    }
}
