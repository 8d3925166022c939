using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.UserControls
{
	public partial class ListBoxPicker : UserControl
	{
		#region Constructors
		#endregion

		#region Fields
		#endregion

		#region Properties
		public ASPxListBox ListBox
		{
			get
			{
				return SelectedListBox;
			}
		}

		/// <summary>
		/// True if the list box is read-only.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return SelectedListBox.ReadOnly;
			}

			set
			{
				// Read-only mode drops the check column, so the user cannot tick items.
				SelectedListBox.SelectionMode = value ? ListEditSelectionMode.Single : ListEditSelectionMode.CheckColumn;

				SelectedListBox.ReadOnly = value;
			}
		}

		/// <summary>
		/// True if the list box is a required field.
		/// </summary>
		public bool IsRequired
		{
			get
			{
				return (SelectedListBox.ValidationSettings.RequiredField.IsRequired);
			}

			set
			{
				SelectedListBox.ValidationSettings.RequiredField.IsRequired = value;
			}
		}
		#endregion

		#region Override Methods
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Binds data from the given source, accepting the value, text, and icon field names.
		/// </summary>
		public void DataBind<T>(object dataSource, string valueField, string textField, string iconField = null)
		{
			SelectedListBox.ValueField = valueField;
			SelectedListBox.TextField = textField;
			SelectedListBox.ImageUrlField = iconField;
			SelectedListBox.ValueType = typeof(T);
			
			SelectedListBox.DataSource = dataSource;
			SelectedListBox.DataBind();
		}

		/// <summary>
		/// Assigns the current values to the given list of values.
		/// </summary>
		public void SetValues<T>(List<T> values)
		{
			// Previous selection is cleared first, so the list ends up holding only the given
			// values.
			SelectedListBox.UnselectAll();
			foreach (T value in values)
			{
				// Values not among the bound items are ignored, so DataBind must run before this.
				ListEditItem item = SelectedListBox.Items.FindByValue(value);
				if (item != null)
				{
					item.Selected = true;
				}
			}
		}

		/// <summary>
		/// Selects the items whose text matches the given list of texts.
		/// </summary>
		public void SetTextFields(List<string> textFields)
		{
			SelectedListBox.UnselectAll();
			foreach (string textField in textFields)
			{
				// Matching is by display text, so items that share a text resolve to whichever one
				// FindByText returns.
				ListEditItem item = SelectedListBox.Items.FindByText(textField);
				if (item != null)
				{
					item.Selected = true;
				}
			}
		}

		public List<T> GetValues<T>()
		{
			// OfType drops selected values that are not of type T, so T must match the ValueType
			// given to DataBind.
			return SelectedListBox.SelectedValues.OfType<T>().ToList();
		}

		public List<string> GetTextFields()
		{
			return SelectedListBox.SelectedItems.OfType<ListEditItem>().Select(lei => lei.Text).ToList();
		}
		#endregion
	}
}
