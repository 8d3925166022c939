/*
 * Loads a virtual machine template and flattens two property lists into one: the template's own
 * properties and, when present, its reconciled build-profile properties. The template's own
 * entries come first, so they win when a name appears in both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.CommonUtilities
{
    public class PropertiesHelper
    {
        public PropertyList RetrieveAllPropertiesFromTemplate(Guid VirtualMachineTemplateId)
        {
            VirtualMachineTemplateEx VirtualMachineTemplate =
                DataAccessLayer.LoadVirtualMachineTemplate(VirtualMachineTemplateId, false);

            if (VirtualMachineTemplate == null)
            {
                // A template that cannot be loaded gives an empty list instead of null.
                return new PropertyList();
            }

            var listOfPropertyLists = new List<PropertyList>
                                          {
                                              VirtualMachineTemplate.Properties
                                          };

            if (VirtualMachineTemplate.ReconciledBuildProfileProperties != null)
            {
                listOfPropertyLists.Add(VirtualMachineTemplate.ReconciledBuildProfileProperties);
            }

            return MergeProperties(listOfPropertyLists);
        }

        /// <summary>
        /// The first occurrence wins. Lists are scanned in order, and any later entry whose name is
        /// already taken is skipped. Names are compared with case, so "Foo" and "foo" both survive.
        /// </summary>
        public PropertyList MergeProperties(List<PropertyList> ListOfProperties)
        {
            var outputList = new PropertyList();
            var usedNames = new List<string>();

            foreach (PropertyList tmpList in ListOfProperties)
            {
                foreach (NameValue tmpNameValue in tmpList)
                {
                    if (!usedNames.Contains(tmpNameValue.Name))
                    {
                        outputList.Add(tmpNameValue);
                        usedNames.Add(tmpNameValue.Name);
                    }
                }
            }

            return outputList;
        }
    }
}
