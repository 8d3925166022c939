using System;

namespace WellaNor.IloModel.Activities
{
    /// <summary>
    /// Common SM Bios record types
    /// </summary>
    internal enum SMBiosRecordType : byte
    {
        /// <summary>
        /// System Information record
        /// </summary>
        SystemInformation = 0x01, // 1
        /// <summary>
        /// Processor Information record
        /// </summary>
        Cpu = 0x04, // 4
        /// <summary>
        /// Memory Device record
        /// </summary>
        Memory = 0x11, // 17
        /// <summary>
        /// Network Information record for onboard NICs
        /// </summary>
        Network = 0xD1 // 209
    }
}
