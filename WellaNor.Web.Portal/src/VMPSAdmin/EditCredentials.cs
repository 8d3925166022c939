/*
 * Hosts a credentials list that acts as a picker when opened as a popup and returns the chosen
 * credential.
 */
using System;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.VMPSAdmin
{
	public class EditCredentials : VmpsPage
	{
		protected UserControls.ViewCredentials ViewCredentials;

		protected override void OnPreInit(EventArgs e)
		{
			base.OnPreInit(e);
			PrepareChildControlsDuringPreInit();

			ViewCredentials.Picker = IsPopup;
		}

		public override void PopupOkButton_Click()
		{
			var credential = ViewCredentials.GetSelectedCredentials();
			if (credential != null)
			{
				// Returns the credential's id and name; nothing happens when no credential is
				// selected.
				SubmitPopup(credential.CredentialID.ToString(), credential.CredentialName);
			}

		}
	}
}
