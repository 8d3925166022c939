/*
 * Request-side view of a machine template, adding the request name, machine counts, cost, editable
 * properties and software to the template data. The constructor seeds three always-required
 * property names. RequiredRuntimePropertyNames merges any assigned list with those names, and
 * RequiredProperties and RequiresAttention filter Properties by it. Platform flags compare
 * InterfaceTypeId with fixed strings and drive ShowStorageGrid and the cost multiplier. Sizes and
 * cost totals are recomputed on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Web.Common.Utilities;
using WellaNor.Web.Controls;

namespace WellaNor.Web.Model
{
    [Serializable]
    public class RequestTemplate : VirtualMachineTemplate
    {
        public RequestTemplate()
        {
            knownRequiredPropertyNames = new List<string>()
                {
                    "__amazon.subnetId",
                    "__amazon.instanceType",
                    "hostname"
                };

            // This starts as the very same list instance as the known names; the setter replaces
            // it with a merged copy.
            requiredRuntimeProperties = knownRequiredPropertyNames;

            SelectedSoftware = new List<string>();
            UniqueId = Guid.NewGuid();
        }

        public Guid UniqueId { get; set; }
        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public AppServiceComponentTemplate ComponentTemplate { get; set; }

        public List<CustomProperty> OriginalProperties { get; set; }
        public List<CustomProperty> Properties { get; set; }
        public List<CustomProperty> OriginalPropertiesToShow { get { return PropertyHelpers.ToDisplayPropertiesList(OriginalProperties, ShowStorageGrid); } }
        public List<CustomProperty> PropertiesToShow { get { return PropertyHelpers.ToDisplayPropertiesList(Properties, ShowStorageGrid); } }
        public List<CustomProperty> RuntimeProperties { get { return PropertyHelpers.ToRuntimePropertiesList(Properties); } }

        private List<string> requiredRuntimeProperties;
        private List<string> knownRequiredPropertyNames;
        public List<string> RequiredRuntimePropertyNames 
        { 
            get { return requiredRuntimeProperties; } 
            // Union keeps the assigned names first and drops duplicates, so assigning hostname and
            // os yields hostname, os, __amazon.subnetId, __amazon.instanceType. The value must not
            // be null.
            set { requiredRuntimeProperties = value.Union(knownRequiredPropertyNames).ToList(); } 
        }

        public List<CustomProperty> RequiredProperties
        {
            get
            {
                // Returns an empty list when Properties is null; names match exactly and
                // case-sensitively.
                return Properties == null ? new List<CustomProperty>() : Properties.Where(ep => RequiredRuntimePropertyNames.Contains(ep.PropertyName)).ToList();
            }
        }

        public string CloneType { get { return PropertyHelper.GetProperty(this.VirtualMachineTemplateProperties, "__Clone_Type"); } }
        public string MaxMachines { get { return PropertyHelper.GetProperty(this.VirtualMachineTemplateProperties, "MaximumProvisionedMachines"); } }

        /// <summary>
        /// List of software package names.
        /// </summary>
        public List<string> SelectedSoftware { get; set; }

        public bool RequiresAttention
        {
            // True when any required property is blank or whitespace; a required name with no
            // property present does not count.
            get { return RequiredProperties.Any(rp => string.IsNullOrWhiteSpace(rp.PropertyValue)); }
        }

        public bool IsContainerVm
        {
            // vCloud templates count as containers whatever MachineTypeT says.
            get { return MachineTypeT == MachineTypeT.Container || IsVCloud; }
        }
        public bool IsPhysical
        {
            get { return MachineTypeT == MachineTypeT.Physical; }
        }
        public bool IsVirtual
        {
            get { return MachineTypeT == MachineTypeT.Virtual; }
        }
        public bool IsAmazon
        {
            get { return this.InterfaceTypeId == "AmazonEC2"; }
        }
        public bool IsVCloud
        {
            get { return this.InterfaceTypeId == "vCloud"; }
        }
        public bool IsVCloudComponent
        {
            get { return this.InterfaceTypeId == "vCloudComponent"; }
        }
        public bool IsVSphere
        {
            get { return this.InterfaceTypeId == "vSphere"; }
        }
        public bool IsScvmm
        {
            get { return this.InterfaceTypeId == "Scvmm"; }
        }
        public bool IsKvm
        {
            get { return this.InterfaceTypeId == "Kvm"; }
        }

        /// <summary>
        /// The storage grid shows for vSphere unless the clone type is exactly "Linked", and for
        /// vCloudComponent, Scvmm and Kvm in every case.
        /// </summary>
        public bool ShowStorageGrid { get { return (IsVSphere && (this.CloneType != "Linked")) || IsVCloudComponent || IsScvmm || IsKvm; } }

        public int NumberOfMachines { get; set; }
        public int NumberOfExistingMachines { get; set; }
        public CostRange CostRange { get; set; }

        public long NumberOfCPUs
        {
            get { return GetNumberProperty("VirtualMachine.CPU.Count"); }
        }

        public long AmountOfMemory
        {
            get { return GetNumberProperty("VirtualMachine.Memory.Size"); }
        }

        public long AmountOfDisk0Storage
        {
            get { return GetNumberProperty("VirtualMachine.Disk0.Size"); }
        }

        public byte ProvisionInto { get; set; }
        /// <summary>
        /// Containers are costed once; otherwise the cost is multiplied by new plus existing
        /// machines, so 3 new and 2 existing at 10 a day gives 50. CostRange must be set before
        /// reading.
        /// </summary>
        public decimal? TotalMinDailyCost { get { var m = IsContainerVm ? 1 : (NumberOfMachines + NumberOfExistingMachines); return CostRange.MinDailyCost * m; } }
        public decimal TotalMaxDailyCost { get { var m = IsContainerVm ? 1 : (NumberOfMachines + NumberOfExistingMachines); return CostRange.MaxDailyCost * m; } }
        public string CostLabel
        {
            get
            {
                return Helper.BuildRangeLabel(TotalMinDailyCost, TotalMaxDailyCost, "{0:c}");
            }
        }

        protected long GetNumberProperty(string name)
        {
            // Takes the first property with exactly that name; a missing property gives 0, and a
            // null value also converts to 0.
            var p = Properties.Where(p1 => p1.PropertyName.Equals(name)).FirstOrDefault();
            if (p != null) { return Convert.ToInt32(p.PropertyValue); }
            return 0;
        }
    }
}
