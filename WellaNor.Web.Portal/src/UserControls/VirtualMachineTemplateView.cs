/*
 * Adds read-only display columns to a template for grid binding; each is derived from the
 * template's own properties, with localized labels and blanks for values that do not apply.
 */
using System;
using System.Collections.Generic;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;

namespace WellaNor.Web.UserControls
{
    [Serializable]
    class VirtualMachineTemplateView : VirtualMachineTemplate
    {
        #region View Columns

        /// <summary>
        /// True - Enabled
        /// False - Disabled
        /// </summary>
        public string Status
        {
            get
            {
                return Enabled == false ? Resources.Labels.Disabled : Resources.Labels.Enabled;
            }
        }


        public string Type
        {
            get 
            { 
                return InterfaceType.DisplayName; 
            }
        }

        public string ProvisioningGroup
        {
            get
            {
                // Group names are sorted with the default string comparison and joined by the
                // localized separator, and no groups gives an empty string. For example, Beta and
                // Alpha become Alpha, separator, Beta.
                List<string> sortedGroupList = new List<string>();
                foreach (ProvisioningGroup group in 
                    ProvisioningGroups)
                {
                    sortedGroupList.Add(group.GroupName);
                }
                sortedGroupList.Sort();
                return string.Join(Resources.Labels.ListItemSeparator, sortedGroupList.ToArray());
            }
        }

        public int? Lease
        {
            get 
            {
                // Zero or negative lease days show as an empty cell rather than 0.
                if (LeaseDays <= 0)
                {
                    return null;
                }

                return LeaseDays;
            }
        }

        public int? Archive
        {
            get 
            {
                
                // Archive days apply only to the Virtual machine type; other types show empty.
                if (MachineTypeT != MachineTypeT.Virtual)
                {
                    return null;
                }
                
                return ExpireDays; 
            }
        }

        public string TemplateType
        {
            get
            {
                // Hypervisor blueprints show no type; other blueprint types show their localized
                // name.
                if (BlueprintTypeT == BlueprintTypeT.Hypervisor)
                {
                    return null;
                }

                return ControlUtility.Localize(BlueprintTypeT);
            }
        }

          public string Copyable
        {
            get
            {
                // Copyable reflects the Master flag, not a separate copy setting.
                return this.Master ? Resources.Labels.Yes : Resources.Labels.No;
            }
        }
        

        public string Global
        {
            get
            {
                return this.IsGlobal ? Resources.Labels.Yes : Resources.Labels.No;
            }
        }


        #endregion
    }
}
