/*
 * A multiline editor holding a list of users or groups, with an optional embedded UserPicker for
 * browsing. Principals splits Text and joins it through GroupMembershipUtility, and sorts the
 * names on write. Validation applies the required-field rule, then asks SecurityModelContext to
 * validate the names; unknown names stay in the list and are reported in the error text. The
 * rewritten text is saved in _normalizedText so OnPreRender can put it back. A name chosen in the
 * picker is appended to Text and the picker is cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web;
using WellaNor.Web.Data;

namespace WellaNor.Web.Controls.Editors
{
	public class MultiUserPicker : ASPxMemo {
		#region Fields

		static readonly string[] s_emptyPrincipalsList = new string[0];
		UserPicker _userPicker;
		string _normalizedText;
		bool _showUserPicker = true;

		#endregion

		#region Constructors

		public MultiUserPicker() {
			this.OnPreInit();
		}

		#endregion

		#region Properties

		public bool ShowUserPicker {
			get { return _showUserPicker; }
			set {
				_showUserPicker = value;
				// Hiding the picker also removes the MultiUserPicker CSS class.
				CssClass = value ? "MultiUserPicker" : null;
			}
		}

		public ICollection<string> Principals {
			get {
				if (!String.IsNullOrEmpty(Text)) {
					return GroupMembershipUtility.SplitMembers(Text);
				}
				else {
					return s_emptyPrincipalsList;
				}
			}
			set {
				if (value == null || value.Count == 0) {
					Text = null;
				}
				else {
					var list = new List<string>(value);
					list.Sort();
					Text = GroupMembershipUtility.JoinMembers(list, Environment.NewLine);
				}
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Runs validation on demand with arguments that start valid, then copies the result and
		/// message onto the editor so the error image and tooltip show.
		/// </summary>
		public bool ForceValidate() {
			var args = new ValidationEventArgs(null, null, true);
			this.OnValidation(args);
			this.IsValid = args.IsValid;
			ValidationSettings.ErrorText = args.ErrorText;
			return args.IsValid;
		}

		#endregion

		#region Event Handlers

		protected void OnPreInit() {
			CssClass = "MultiUserPicker";
			EnableViewState = false;
			Width = System.Web.UI.WebControls.Unit.Pixel(300);
			this.ValidationSettings.EnableCustomValidation = true;
			this.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
		}

		protected override void OnValidation(ValidationEventArgs e) {
			base.OnValidation(e);
			var principals = this.Principals;

			if (this.ValidationSettings.RequiredField.IsRequired && e.IsValid && principals.Count == 0) {
				e.IsValid = false;
				e.ErrorText = Resources.Messages.RequiredField;
			}

			if (e.IsValid) {
				Collection<string> normalizedPrincipals;
				Collection<string> unvalidatedPrincipals;
				// Unknown names are added back to the normalized list, so the rewritten text still
				// contains them alongside the error.
				if (!SecurityModelContext.TryValidatePrincipals(Principals, out normalizedPrincipals, out unvalidatedPrincipals)) {
					foreach (string unvalidatedPrincipal in unvalidatedPrincipals) {
						normalizedPrincipals.Add(unvalidatedPrincipal);
					}
					e.IsValid = false;
					if (unvalidatedPrincipals.Count == 1) {
						e.ErrorText = String.Format(Resources.Messages.UserOrGroupDoesNotExist, unvalidatedPrincipals[0]);
					}
					else {
						e.ErrorText = String.Format(Resources.Messages.UsersDoNotExist, GroupMembershipUtility.JoinMembers(unvalidatedPrincipals, Resources.Labels.ListItemSeparator));
					}
				}
				normalizedPrincipals.ToList().Sort();
				// Assigning through the setter sorts the names and rewrites Text with them joined
				// by newlines.
				Principals = normalizedPrincipals;
				
                _normalizedText = this.Text;
			}
		}

		protected override void CreateChildControls() {
			base.CreateChildControls();

			if (ShowUserPicker) {
				// The picker's client CloseUp and KeyPress events are wired to the client
				// functions MultiUserPicker_CloseUp and MultiUserPicker_KeyPress.
				_userPicker = new UserPicker { ID = "UserPicker", ToolTip = Resources.HelpText.BrowseForUserToAddToList };
				_userPicker.ApplyStyleSheetSkin(Page);
				Controls.Add(_userPicker);
				_userPicker.ClientSideEvents.CloseUp = "MultiUserPicker_CloseUp";
				_userPicker.ClientSideEvents.KeyPress = "MultiUserPicker_KeyPress";
				_userPicker.TextChanged += UserPicker_TextChanged;
			}
		}

		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);

			if (_userPicker != null) {
				_userPicker.Width = this.Width;
				_userPicker.CssClass = String.Format("{0}_UserPicker", CssClass);
				if (_normalizedText != null)
					this.Text = _normalizedText;
				if (String.IsNullOrEmpty(ClientInstanceName)) {
					ClientInstanceName = ClientID;
				}
				// Puts this editor's client instance name on the picker's client element under the
				// attribute "MultiUserPicker", defaulting the instance name to ClientID.
				ScriptManager.RegisterExpandoAttribute(this, _userPicker.ClientID, "MultiUserPicker", ClientInstanceName, false);
			}
		}

		protected override void Render(HtmlTextWriter writer) {
			if (_userPicker != null) {
				_userPicker.RenderControl(writer);
				_userPicker.Visible = false;
			}
			base.Render(writer);
		}

		private void UserPicker_TextChanged(object sender, EventArgs e) {
			if (!String.IsNullOrWhiteSpace(_userPicker.Text)) {
				// Each picked name is appended after a CRLF; blank picks add nothing.
				Text += String.Format("\r\n{0}", _userPicker.Text);
			}
			_userPicker.Text = String.Empty;
		}

		#endregion
	}
}
