/*
 * Helpers that read a machine type from the request's Type query value and fill a dropdown with
 * the machine types as menu items sorted by localized display name.
 */
using System;
using System.Linq;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.ManagementModel;

namespace WellaNor.Web
{
	public static class MachineType
	{
		#region Methods (2) 

		public static MachineTypeT ToMachineType(this System.Web.HttpRequest request)
		{
			return ControlUtility.ToEnumType<MachineTypeT>(request.QueryString["Type"]);
		}

        public static void BuildNewTypesMenu(ContentPanelHeaderGridDropDownControl dropdown, bool includeAppService = false)
		{
            // AppService is left out unless includeAppService is true; each item's key is the
            // enum's numeric byte value as text, not its name.
            dropdown.Items = Enum.GetValues(typeof (MachineTypeT)).OfType<MachineTypeT>()
                .Where(mt => includeAppService || !mt.Equals(MachineTypeT.AppService))
                .Select(mt => new PanelMenuItem(((Byte) mt).ToString(), mt.Localize())).OrderBy(mt =>mt.DisplayName).ToList();
        }

		#endregion Methods 
	}
}
