/*
 * Plain mutable data holder for domain credentials, CPU, memory, disk and controller settings,
 * with no validation.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.VCloudModel.Common
{
    public class CustomizationSpec
    {
        public string DomainName { get; set; }
        public string DomainPassword { get; set; }
        public string DomainUser { get; set; }

        public int Cpu { get; set; }

        public Int64 MemoryMB { get; set; }

        /// <summary>
        /// Starts as null until a caller assigns a list.
        /// </summary>
        public List<Int64> Disks { get; set; }

        public string ScsiController { get; set; }
    }
}
