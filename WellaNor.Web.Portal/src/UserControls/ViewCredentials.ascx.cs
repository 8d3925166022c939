/*
 * Lets users list, add, edit and delete connection credentials in a grid, and can act as a picker
 * that reports the focused row. On first load OnInit reads the credentials from the management
 * service context into a list held in session state. It drops the integrated entry when the
 * interface type named in the query string does not allow it, and then binds the grid to that list
 * on every request. The insert, update and delete handlers write through the service context,
 * update the session list to match, rebind the grid and cancel the grid's own data operation.
 * FillProfile reads the password from the edit-form text box that GetTemplateControls locates, so
 * that lookup has to have happened for the current edit form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data; 
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using Res = Resources.Messages;
using WellaNor.ManagementModel.Common;

namespace WellaNor.Web.UserControls
{
    public class ViewCredentials : System.Web.UI.UserControl
    {
        /// <summary>
        /// Session key under which the credential list survives postbacks; being a constant, it is
        /// shared by every instance of this control in the same session.
        /// </summary>
        private const string CredentialSessionKey = "CREDENTIALS_DATASOURCE";

        protected TopicPanel TopicPanel1;
        protected ContentPanelHeaderLinkCell ContentPanelHeaderLinkCell1;
        protected WellaNor.Web.Controls.GridView credentialGrid;

        /// <summary>
        /// OnInit reads this, so it must be set before initialization (for example in markup) to
        /// get focused rows, hot tracking and 12-row pages.
        /// </summary>
        public bool Picker { get; set; }

        private EncryptedTextBox txtPassword;

        /// <summary>
        /// Returns null if the session entry is missing or holds another type; the handlers that
        /// call Add, FindIndex or RemoveAt rely on OnInit having filled it on first load.
        /// </summary>
        public List<ConnectionCredential> Credentials
        {
            get { return Session[CredentialSessionKey] as List<ConnectionCredential>; }
            set { Session[CredentialSessionKey] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            if (Picker)
            {
                credentialGrid.SettingsBehavior.AllowFocusedRow = true;
                credentialGrid.SettingsBehavior.EnableRowHotTrack = true;
                credentialGrid.SettingsPager.PageSize = 12;
            }

            // The list is reloaded only on first load; postbacks reuse the session copy, so edits
            // made by the handlers carry over between requests.
            if (!IsPostBack)
            {
                var managementContext = Context.GetServiceContext<ManagementModelEntities>();
                Credentials = managementContext.ConnectionCredentials.ToList();

                // Check if Integrated is supported by the selected Interface Type and remove the Integrated option, if not.
                bool integratedSecOk = false;
                var type = Request.QueryString["Type"];
                if (!string.IsNullOrEmpty(type))
                {
                    // Single throws if the Type value matches no interface type or more than one.
                    var interfaceType = managementContext.InterfaceTypes.Where(it => it.InterfaceTypeId == type).Single();
                    integratedSecOk = interfaceType.IntegratedSecurity;
                }

                if (!integratedSecOk)
                {
                    // Only the session list loses the integrated entry; the stored credential is
                    // untouched.
                    Credentials.RemoveAll(cp => cp.CredentialID == ConnectionCredential.IntegratedGuid);
                }
            }

            // Binding also runs on postbacks from the session list, so the grid has rows for
            // GetRow and the edit handlers later in the request.
            BindDataGrid();
        }

        private void BindDataGrid()
        {
            credentialGrid.DataSource = Credentials;
            credentialGrid.DataBind();
        }

        public ConnectionCredential GetSelectedCredentials()
        {
            // A negative focused index means no row is selected, and null is returned.
            int selectedIndex = credentialGrid.FocusedRowIndex;
            if (selectedIndex < 0)
                return null;

            return credentialGrid.GetRow(selectedIndex) as ConnectionCredential;
        }

        protected void Grid_CustomColumnDisplayText(object sender, ASPxGridViewColumnDisplayTextEventArgs e)
        {
            // Every value in the Password column is shown as the same fixed mask.
            if (e.Column.FieldName == "Password")
                e.DisplayText = "************";
        }

        protected void credentialGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            var managementContext = Context.GetServiceContext<ManagementModelEntities>();
            // Both sides are lowercased, so "Admin" and "admin" count as the same name.
            var credentialNameLower = e.NewValues["CredentialName"].ToString().ToLower();
            ConnectionCredential connectionCredential = managementContext.ConnectionCredentials.Where(cp => cp.CredentialName.ToLower() == credentialNameLower).FirstOrDefault();
            if (connectionCredential != null)
            {
                // if a new row, or updating an existing row but original credential name is different than the entered new one...
                if (e.IsNewRow ||
                    connectionCredential.CredentialID != new Guid(e.Keys["CredentialID"].ToString()))
                {
                    // Attaching the error to the CredentialName column makes the grid report it
                    // against that field.
                    e.Errors[credentialGrid.Columns["CredentialName"]] = Res.NameAlreadyInUse;
                }
            }
        }

        protected void credentialGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            var credentialID = new Guid(e.Keys["CredentialID"].ToString());
            var managementContext = Context.GetServiceContext<ManagementModelEntities>();
            ConnectionCredential credential = managementContext.ConnectionCredentials
                .Expand(cp => cp.ManagementEndpoints)
                .Where(cp => cp.CredentialID == credentialID).First();

            // When deleting a credential, check to see if it is being used. If so show error message.
            int dependenciesCount = credential.ManagementEndpoints.Count;
            var vcnsEndpoints = Context.GetServiceContext<VCNSModel.VCNSModelEntities>().VCNSEndpoints.Where(
                vcnsE => vcnsE.ConnectionCredentialId == credential.CredentialID);
            // VCNS endpoints that use this credential are added to the management endpoint count,
            // so 2 management endpoints plus 1 VCNS endpoint give 3, and that number goes into the
            // error.
            dependenciesCount += vcnsEndpoints.Count();
            if (dependenciesCount == 0)
            {
                // The credential is deleted from storage first and then from the session list, so
                // the rebind shows the change without a reload.
                managementContext.DeleteObject(credential);
                managementContext.SaveChanges();
                Credentials.RemoveAt(Credentials.FindIndex(cp => cp.CredentialID == credentialID));
            }
            else
                throw new InvalidOperationException(String.Format(Res.CannotDeleteCredential, dependenciesCount));

            BindDataGrid();
            // The change has already been applied here, so the grid is told not to apply it to its
            // data source itself.
            e.Cancel = true;

            // Closes the edit form after the handled operation.
            credentialGrid.CancelEdit();
        }

        protected void credentialGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // The key is generated here before saving, so the new entity can be found by ID
            // afterwards.
            var credential = new ConnectionCredential { CredentialID = Guid.NewGuid() };
            FillProfile(credential, e.NewValues);

            var managementContext = Context.GetServiceContext<ManagementModelEntities>();
            managementContext.AddToConnectionCredentials(credential);
            managementContext.SaveChanges();

            // Appending to the session list lets the rebind show the new row without reloading.
            Credentials.Add(credential);

            BindDataGrid();
            e.Cancel = true;

            credentialGrid.CancelEdit();

            // In picker mode the new row is focused, so GetSelectedCredentials returns it.
            if (credentialGrid.SettingsBehavior.AllowFocusedRow)
                credentialGrid.FocusedRowIndex = credentialGrid.FindVisibleIndexByKeyValue(credential.CredentialID);
        }

        protected void credentialGrid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            var credentialID = new Guid(e.Keys["CredentialID"].ToString());
            var managementContext = Context.GetServiceContext<ManagementModelEntities>();
            // First throws if no stored credential has the submitted key.
            ConnectionCredential credential = managementContext.ConnectionCredentials.Where(cp => cp.CredentialID == credentialID).First();
            FillProfile(credential, e.NewValues);

            managementContext.UpdateObject(credential);
            managementContext.SaveChanges();

            int updatedIndex = Credentials.FindIndex(cp => cp.CredentialID == credentialID);
            // The session entry is replaced with the saved entity so the grid shows the updated
            // values.
            Credentials[updatedIndex] = credential;

            BindDataGrid();
            e.Cancel = true;
			
            credentialGrid.CancelEdit();
        }

        private void GetTemplateControls()
        {
            // Finds the password box inside the edit form's templated cell; FillProfile reads
            // txtPassword, so this lookup must have run for the current edit form.
            txtPassword = (EncryptedTextBox)credentialGrid.FindEditRowCellTemplateControl(credentialGrid.Columns["Password"] as GridViewDataColumn, "txtPassword");
        }

        protected void Grid_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
        {
            GetTemplateControls();
            // A new row always starts with an empty password.
            txtPassword.Text = string.Empty;
        }

        protected void credentialGrid_RowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType == GridViewRowType.EditForm)
            {
                GetTemplateControls();
                // Only existing rows (non-null key) whose box is still empty get the stored
                // password, so text typed by the user on a postback is not overwritten.
                if ((e.KeyValue != null) && (string.IsNullOrEmpty(txtPassword.Text)))
                {
                    ConnectionCredential credential = credentialGrid.GetRow(e.VisibleIndex) as ConnectionCredential;
                    txtPassword.Text = credential.Password;
                }
            }
        }

        protected void credentialGrid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            if (e.ButtonType == ColumnCommandButtonType.Edit ||
                e.ButtonType == ColumnCommandButtonType.Delete)
            {
                Guid id = (credentialGrid.GetRow(e.VisibleIndex) as ConnectionCredential).CredentialID;
                // The integrated credential gets no Edit or Delete button.
                if (id == ConnectionCredential.IntegratedGuid)
                    e.Visible = false;
            }
        }
        
        protected void FillProfile(ConnectionCredential credential, System.Collections.Specialized.OrderedDictionary newValues)
        {
            credential.CredentialName = newValues["CredentialName"].ToString();
            // A missing description is stored as an empty string.
            credential.CredentialDescription = newValues["CredentialDescription"] == null ? string.Empty : newValues["CredentialDescription"].ToString();
            credential.UserName = newValues["UserName"].ToString();
            // The password comes from the template box rather than newValues and is stored in
            // scrambled form.
            credential.Password = ScramblerHelpersClient.Scramble(txtPassword.Text);
        }
    }
}
