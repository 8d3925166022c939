/*
 * Extension and static helpers for a web portal's UI layer: they switch DevExpress spin editors
 * between editable and read-only, locate template controls and bound rows inside grids, bind combo
 * boxes, and format values, email lists and multi-line text for display. A second group maps
 * request values, reservations and interface types to machine and interface types, reading
 * interface types through the management model context the caller passes in. The helpers keep no
 * state of their own. IdComparer at the end compares objects by an Id member resolved at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxTabControl;
using DevExpress.Web.ASPxTreeList;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls.Panels;
using Resources;
using Button = System.Web.UI.WebControls.Button;
using TextBox = System.Web.UI.WebControls.TextBox;

namespace WellaNor.Web.Controls
{
	public static class Helper
	{
		#region ASPxSpinEditHelper
		/// <summary>
		/// Unlike ChangeReadOnly, this also forces AllowNull on and drops the required check, so an
		/// empty read-only editor still passes validation.
		/// </summary>
		public static void SetReadOnly(this ASPxSpinEdit spinEdit)
		{
			spinEdit.ReadOnly = true;
			spinEdit.AllowNull = true;
			spinEdit.SpinButtons.ShowIncrementButtons = false;
			spinEdit.ValidationSettings.RequiredField.IsRequired = false;
		}

		/// <summary>
		/// A null allowNull or required leaves that setting unchanged; a required editor is only
		/// required while editable, so required true with newState true gives IsRequired false.
		/// </summary>
		public static void ChangeReadOnly(this ASPxSpinEdit spinEdit, bool newState = true, bool? allowNull = null, bool? required = null)
		{
			spinEdit.ReadOnly = newState;
			spinEdit.SpinButtons.ShowIncrementButtons = !newState;
			if (required != null)
				spinEdit.ValidationSettings.RequiredField.IsRequired = required.Value && !newState;
			if (allowNull != null)
				spinEdit.AllowNull = allowNull.Value;
		}

		public static int? GetIntValue(this ASPxSpinEdit spinEdit)
		{
			// Value is expected to be a decimal or null; the int cast truncates toward zero, so
			// 3.9 becomes 3.
			decimal? value = (decimal?)spinEdit.Value;
		    return value == null ? (int?) null : ((int)value.Value);
		}
		#endregion

		#region ASPxGridView Helpers
		public static T GetEditRowControl<T>(this ASPxGridView grid, string column, string control) where T : class
		{
			GridViewDataColumn gridColumn = (GridViewDataColumn)grid.Columns[column];
			return grid.FindEditRowCellTemplateControl(gridColumn, control) as T;
		}

		/// <summary>
		/// Call from within a method that is handling events for a Template control
		/// </summary>
		public static T GetDataRowTemplateRow<T>(this ASPxGridView grid, Control control) where T : class
		{
			// Precondition: the control's naming container must be the data row template
			// container, as when a control inside that template raises the event; the container's
			// visible index selects the bound row.
			GridViewDataRowTemplateContainer c = control.NamingContainer as GridViewDataRowTemplateContainer;
			return grid.GetRow(c.VisibleIndex) as T;
		}

		public static T GetRowCellTemplateControl<T>(this ASPxGridView grid, int visibleIndex, string controlId) where T : class
		{
			return grid.FindRowCellTemplateControl(visibleIndex, null, controlId) as T;
		}
		#endregion

		#region ASPxTabControl Helpers
		public static TabPage GetTabPage(this ASPxPageControl pageControl, string name)
		{
			return pageControl.TabPages.FindByName(name);
		}
		#endregion

		/// <summary>
		/// Returns the formatted value alone when there is no maximum or both are equal, otherwise
		/// the Labels.ValueRange text filled with both; for example 2 and 5 fill it with "2" and
		/// "5", and a missing value gives an empty string.
		/// </summary>
		public static string BuildRangeLabel<T>(T? value, T? maxValue, string formatString = "{0}") where T : struct
		{
			if (!value.HasValue)
				return string.Empty;

			string valueString = string.Format(formatString, value);
			string maxValueString = string.Format(formatString, maxValue);
			
			return (maxValue == null ||	value.Equals(maxValue.Value)) ? valueString : string.Format(Labels.ValueRange, valueString, maxValueString);
		}

		public static string ToSafeString(this object obj)
		{
			return (obj ?? string.Empty).ToString();
		}

		public static void DataBind<T>(this ASPxComboBox comboBox, object dataSource, string valueField, string textField = null, string iconField = null)
		{
			comboBox.ValueField = valueField;
			comboBox.TextField = textField;
			comboBox.ImageUrlField = iconField;
			// Setting ValueType makes the selected value come back typed as T.
			comboBox.ValueType = typeof(T);
			comboBox.DataSource = dataSource;
			comboBox.DataBind();
		}

		/// <summary>
		/// The search starts with the control itself, so it is returned when it already is a T;
		/// null comes back when no ancestor matches.
		/// </summary>
		public static T FindParentControl<T>(Control control) where T : Control
		{
			while (control != null)
			{
				if (control is T)
					break;
				control = control.Parent;
			}

			return control as T;
		}

		public static string[] ParseEmails(string emails)
		{
			string[] splitted = emails.Split(',');
			// Entries are trimmed and blanks dropped, so "a, ,b" yields "a" and "b"; emails must
			// not be null.
			return splitted.Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).ToArray();
		}

		public static bool CheckEmail(string email)
		{
			RegexUtilities util = new RegexUtilities();
			return util.IsValidEmail(email);
		}

		public static DateTime EvenMinutes(this DateTime dateTime)
		{
			// Subtracts seconds and milliseconds, so 10:15:42.250 becomes 10:15:00.000.
			return dateTime.AddMilliseconds(-dateTime.Second * 1000 - dateTime.Millisecond);
		}

		public static void ClientVisible(this HtmlControl htmlControl, bool visible)
		{
			// Showing removes the inline display entry instead of setting a value, so any
			// stylesheet display rule applies again.
			if (!visible)
				htmlControl.Style.Add(HtmlTextWriterStyle.Display, "none");
			else
				htmlControl.Style.Remove(HtmlTextWriterStyle.Display);
		}

		public static string ToMultilineHtml(this string text)
		{
			if (text == null)
				return null;

			// Splits only on Environment.NewLine and HTML-encodes each line before joining with br
			// tags; empty lines are dropped, so blank lines between paragraphs collapse.
			return string.Join("<br/>", text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(s => System.Web.HttpUtility.HtmlEncode(s)));
		}

        public static void BuildNewTypesMenu(ContentPanelHeaderGridDropDownControl dropdown, List<InterfaceType> supportedEndpointTypes)
        {
            // Categories are keyed by the localized endpoint type name, so those names must be
            // distinct because ToDictionary rejects duplicate keys.
            var categoryDictionary = supportedEndpointTypes.GroupBy(set => set.EndpointType)
                .ToDictionary(set => ((EndpointTypeT) Enum.ToObject(typeof (EndpointTypeT), set.Key)).Localize(), set => set.ToList());

            // Categories are added in order of their localized names, with the items of each
            // sorted by display name.
            foreach (var kvp in categoryDictionary.OrderBy(kvp => kvp.Key))
            {
                PanelMenuItem menuItem = new PanelMenuItem(kvp.Key, kvp.Key, null, null, false);

                menuItem.Items = kvp.Value.Select(set => new PanelMenuItem(set.InterfaceTypeId, set.DisplayName, set.Description, set.Url, false)).OrderBy(ep => ep.DisplayName).ToList();

                dropdown.Items.Add(menuItem);
            }
        }

		public static MachineTypeT ToMachineType(this HttpRequest request)
		{
			return request.QueryString["Type"].ToEnumType<MachineTypeT>();
		}
		
		public static MachineTypeT ToMachineType(this InterfaceType interfaceType)
		{
			// Two interface ids override the mapping; every other type casts EndpointType
			// numerically, so endpoint and machine type values must correspond.
			if (interfaceType.InterfaceTypeId == "MultiMachine")
				return MachineTypeT.AppService;

            if (interfaceType.InterfaceTypeId == "vCloud" || interfaceType.InterfaceTypeId == "vCloudComponent")
                return MachineTypeT.vApp;

            return (MachineTypeT)interfaceType.EndpointType;
		}

        public static InterfaceType ToInterfaceType(this HttpRequest request, ManagementModelEntities ctx)
		{
            // The request indexer searches query string, form, cookies and server variables,
            // unlike the QueryString lookup above.
            return GetInterfaceTypeById(request["Type"], ctx);
		}

        public static InterfaceType ToInterfaceType(this HostReservation reservation, ManagementModelEntities ctx)
        {
            // Physical reservations always resolve to the GenericPhysical interface type; others
            // use the type stored on the host's extension.
            return reservation.MachineTypeT == MachineTypeT.Physical ? GetInterfaceTypeById("GenericPhysical", ctx) : reservation.Host.HostExt.InterfaceType;
        }

        public static InterfaceType GetInterfaceTypeById(string interfaceTypeId, ManagementModelEntities ctx)
        {
            // SingleOrDefault returns null when no id matches and throws when more than one does.
            return ctx.InterfaceTypes.Where(it => it.InterfaceTypeId == interfaceTypeId).SingleOrDefault();
        }

		public static bool HasUnlimitedResources(this Host host)
		{
			return host.AllocationTypeT == AllocationTypeT.AllocationVApp;
		}
	}

    public class IdComparer<T> : IEqualityComparer<T>
    {
        public bool Equals(T x, T y)
        {
            // Id is bound at run time, so T must expose an Id member or the call throws a binder
            // exception; equality follows the == of the runtime Id type.
            return ((dynamic)x).Id == ((dynamic)y).Id;
        }

        public int GetHashCode(T obj)
        {
            return ((dynamic)obj).Id.GetHashCode();
        }
    }
}
