/*
 * Shows the service's instance types in a multi-column list box for picking. The type list is
 * fetched once per session, on the first request, and kept in session state. Every request rebinds
 * the list box from that stored list and sends client-side sizing data with it. Callers read and
 * set the chosen type IDs through GetSelectedIds and SetSelectedIds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using DevExpress.Web;
using DevExpress.Web.ASPxEditors;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using WellaNor.AmazonWSModel;
using WellaNor.Repository;

namespace WellaNor.Web.UserControls
{
	public class InstanceTypesGrid : UserControl
	{
		private const string InstanceTypesSessionKey = "E6D7D77C-89A1-46CC-80CA-DE5609B95713";

		protected ListBoxPicker InstanceTypeListBox;

		public ASPxListBox ListBox
		{
			get { return InstanceTypeListBox.ListBox; }
		}

		public List<InstanceTypeView> InstanceTypes
		{
			// Returns null until OnInit has loaded the list for this session.
			get { return Session[InstanceTypesSessionKey] as List<InstanceTypeView>; }
			set { Session[InstanceTypesSessionKey] = value; }
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// Postbacks reuse the list already in session rather than querying the service again.
			if (!IsPostBack)
			{
				AmazonWSModelEntities amazonWS = Context.GetServiceContext<AmazonWSModelEntities>();
				InstanceTypes = amazonWS.CreateQuery<InstanceTypeView>("InstanceTypes").OrderBy(it => it.Id).ToList();
			}

			// Runs on every request, since the columns, client settings and data are set in code
			// rather than in markup.
			BindInstanceTypes();
		}

		private void BindInstanceTypes()
		{
			if (InstanceTypes != null)
			{
				#region List box

				ListBox.ClientInstanceName = "instanceTypes";
				ListBox.ClientSideEvents.SelectedIndexChanged = "InstanceTypes_SelectedIndexChanged";
				// Gives the browser one entry per type, ordered by Id like the list. Each entry
				// holds cores, memory in MB and storage, e.g. 1.7 GB of memory becomes 1741 after
				// rounding 1740.8.
				ListBox.JSProperties["cpData"] = InstanceTypes.Select(it => new[] { it.VirtualCores, (int)Math.Round(it.Memory * 1024, 0), (int)Math.Round(it.InstanceStorage, 0) }).ToArray();

				ListBox.Columns.Add("SizeName", Resources.Titles.Name, Unit.Percentage(100));
				ListBox.Columns.Add("VirtualCores", Resources.Titles.NumCpus, Unit.Pixel(60));
				ListBox.Columns.Add("MemoryGB", Resources.Titles.MemoryInGB, Unit.Pixel(80));
				ListBox.Columns.Add("StorageGB", Resources.Titles.StorageInGB, Unit.Pixel(80));
				ListBox.Width = Unit.Pixel(650);
				ListBox.Height = Unit.Pixel(118);

				#endregion

				InstanceTypeListBox.IsRequired = true;

				// Items are keyed by Id, which is why GetSelectedIds and SetSelectedIds work with
				// ints.
				InstanceTypeListBox.DataBind<int>(InstanceTypes, "Id", null, null);
			}
		}

		public List<int> GetSelectedIds()
		{
			return InstanceTypeListBox.GetValues<int>();
		}

		public void SetSelectedIds(List<int> instanceTypes)
		{
			InstanceTypeListBox.SetValues(instanceTypes);
		}
	}

	[Serializable]
	public class InstanceTypeView : InstanceType
	{
		public float MemoryGB
		{
			get
			{
				// Rounds to one decimal for the list column, e.g. 0.613 becomes 0.6.
				return (float)Math.Round((double)base.Memory, 1);
			}
		}
		public float StorageGB
		{
			get
			{
				return (float)Math.Round((double)base.InstanceStorage, 1);
			}
		}
	}
}
