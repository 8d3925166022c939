/*
 * A postback combo box for copying values from another source: choosing an item raises Copy with
 * that item's text and its value as a string, and unless a handler sets Cancel, a success line
 * goes to the page banner. Before rendering, items are sorted by text and given Icon where they
 * have no image. Rendering inserts a prompt item with a null value, selects it, and wraps the box
 * in a labelled table, or writes nothing if there are no items.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using WellaNor.Web;

namespace WellaNor.Web.Controls.Editors {
	public class CopySelector : ASPxComboBox {
		public string Label { get; set; }
		public string Icon { get; set; }

		public delegate void CopyEventHandler(object sender, CopyEventArgs e);

		public class CopyEventArgs {
			private readonly string _name;
			private readonly string _value;

			public CopyEventArgs(string name, string value) {
				_name = name;
				_value = value;
			}

			public string Name { get { return _name; } }
			public string Value { get { return _value; } }

			public bool Cancel { get; set; }
		}

		public event CopyEventHandler Copy;

		protected override void OnInit(EventArgs e) {
			base.OnInit(e);

			AutoPostBack = true;
			EnableViewState = false;
			Width = System.Web.UI.WebControls.Unit.Pixel(350);
		}

		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			if (Items.Count > 1) {
				var list = new List<ListEditItem>();

				foreach (ListEditItem item in Items) {
					list.Add(item);
				}
				// Sorts with String.CompareTo, which is culture-sensitive; a null text on the
				// left-hand side is treated as empty.
				list.Sort((x, y) => (x.Text ?? String.Empty).CompareTo(y.Text));
				Items.Clear();
				Items.AddRange(list);
			}

			if (!String.IsNullOrEmpty(Icon)) {
				foreach (ListEditItem item in Items) {
					if (String.IsNullOrEmpty(item.ImageUrl)) {

						item.ImageUrl = Icon;
					}
				}
			}
		}

		protected override void Render(HtmlTextWriter writer) {
			if (Items.Count > 0) {
				// The prompt's value is null, so selecting it raises no Copy in
				// OnSelectedIndexChanged.
				Items.Insert(0, new ListEditItem(Resources.Labels.SelectItemToCopy, null));
				SelectedIndex = 0;

				writer.WriteLine("<div class=\"CopySelector\">");
				writer.WriteLine("    <table class=\"Form\" cellspacing=\"0\">");
				writer.WriteLine("        <tr>");
				if (Label != null) {
					writer.WriteLine("            <td class=\"CopyLabel\">{0}</td>", String.Format(WellaNor.Web.SharedResources.SharedStrings.EncodedLabel, HttpUtility.HtmlEncode(Label)));
				}
				writer.WriteLine("            <td>");
				base.Render(writer);
				writer.WriteLine("            </td>");
				writer.WriteLine("        </tr>");
				writer.WriteLine("    </table>");
				writer.WriteLine("</div>");
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e) {
			base.OnSelectedIndexChanged(e);

			if (SelectedItem != null) {
				var value = SelectedItem.Value;

				if (value != null) {
					OnCopy(new CopyEventArgs(SelectedItem.Text, value.ToString()));
				}
			}
		}

		public virtual void OnCopy(CopyEventArgs e) {
			if (Copy != null) {
				Copy(this, e);

				// The banner line is added only when a Copy handler exists, and the cast requires
				// the page to implement IBannerContainer.
				if (!e.Cancel) {
					((IBannerContainer)Page).Banner.AddLine(Severity.Success, String.Format(Resources.Messages.ValuesCopiedFromSource, e.Name));
				}
			}
		}
	}
}
