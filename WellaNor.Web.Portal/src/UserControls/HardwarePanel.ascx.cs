/*
 * User control with data center, row and rack text boxes describing where a machine's hardware
 * sits, plus an optional hardware name row. In read-only mode, each box is swapped during load for
 * a static literal showing the same text.
 */
using System;
using System.Data.Services.Client;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxTreeList;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using Resources;

namespace WellaNor.Web.UserControls
{
	public class HardwarePanel : UserControl
	{
		protected HtmlTableRow HardwareRow;
		protected Literal ServerNameLabel;
		protected Literal HardwareNameLiteral;
		protected DevExpress.Web.ASPxEditors.ASPxTextBox DataCenterText;
		protected Literal DataCenterStatic;
		protected DevExpress.Web.ASPxEditors.ASPxTextBox RowText;
		protected Literal RowStatic;
		protected DevExpress.Web.ASPxEditors.ASPxTextBox RackText;
		protected Literal RackStatic;

		public bool ReadOnly
		{
			get; set;
		}

		public string HardwareName
		{
			// Write-only; assigning any name also makes the hardware row visible.
			set
			{
				HardwareNameLiteral.Text = value;
				HardwareRow.Visible = true;
			}
		}

		public string DataCenter
		{
			// Getters return trimmed text, while setters store the value as given.
			get { return DataCenterText.Text.Trim(); }
			set { DataCenterText.Text = value; }
		}

		public string Row
		{
			get { return RowText.Text.Trim(); }
			set { RowText.Text = value; }
		}

		public string Rack
		{
			get { return RackText.Text.Trim();  }
			set { RackText.Text = value; }
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (ReadOnly)
			{
				SetReadOnly(DataCenterText, DataCenterStatic);
				SetReadOnly(RowText, RowStatic);
				SetReadOnly(RackText, RackStatic);
			}
		}

		private void SetReadOnly(DevExpress.Web.ASPxEditors.ASPxTextBox editBox, Literal staticText)
		{
			editBox.Visible = false;
			staticText.Visible = true;
			// Copies the text at load time, so values set after OnLoad do not reach the static
			// literal.
			staticText.Text = editBox.Text;
		}
	    
	}

}
