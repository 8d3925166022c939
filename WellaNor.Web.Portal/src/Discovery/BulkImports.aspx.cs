using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.Repository;
using WellaNor.WorkQueueModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.Discovery
{
    /// <summary>
    /// Bulk imports page.
    /// </summary>
    public partial class BulkImports : VmpsPage
    {
        private bool isVcacAdmin;
        /// <summary>
        /// Track the import view
        /// </summary>
        private List<BulkImportView> Imports
        {
            get { return importGrid.DataSource as List<BulkImportView>; }
            set { importGrid.DataSource = value; }
        }

        /// <summary>
        /// Initialized the page.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            importGrid.PreDataBinding += Grid_PreDataBinding;
            importGrid.HtmlDataCellPrepared += Grid_OnHtmlDataCellPrepared;
            // The role check is made once per request and controls whether the audit log entry
            // appears in each row's menu.
            isVcacAdmin = User.IsInRole("Manage Enterprise Admins");
        }

        /// <summary>
        /// Grid pre-data binding logic.
        /// </summary>
        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            WorkQueueModelEntities context = Context.GetServiceContext<WorkQueueModelEntities>();

            // Only work queues whose type is "Register" are listed, and their properties are
            // expanded in the same query so that the view getters can read them without extra
            // round trips.
            var query = context.CreateQuery<BulkImportView>("WorkQueues")
                            .Expand(wq => wq.WorkQueueProperties)
                            .Where(wq => wq.WorkQueueType.Name == "Register");

            // The list is kept as the grid's data source, and cell preparation looks up rows from
            // it by key.
            Imports = query.ToList();
            BindGridData();
        }

        /// <summary>
        /// Binds the grid with data.
        /// </summary>
        private void BindGridData()
        {
            // If the data source is not a list of this view type, an empty list is put in its
            // place so that binding still succeeds.
            if (Imports == null)
            {
                Imports = new List<BulkImportView>();
            }
            importGrid.DataBind();
        }

        /// <summary>
        /// Logic prior to cell binding  
        /// (here we build the action menu of the import's row)
        /// </summary>
        protected void Grid_OnHtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.DataColumn.Name == "MenuColumn")
            {
                int id = (int) e.KeyValue;
                // Single requires exactly one loaded row with this key, and it throws otherwise.
                BulkImportView item = Imports.Single(bi => bi.Id == id);
                ASPxMenu menu = e.Cell.FindChildControl<ASPxMenu>("ImportMenu");
                // There is one root item per row, labelled with the import's name, and its
                // sub-items hold the actions.
                var root = new MenuItem(item.Name, null, "~/images/import.png");

                root.Items.Add(new MenuItem(Resources.Titles.Details, null, "~/Images/icon_info.png",
                                            new UrlBuilder("~/Discovery/BulkImportDetails.aspx")
                                                .AddParam("BulkImportId", id).AddReturnUrl(false).ToString()));
                // The audit log link filters by the import's group id, which is an empty GUID when
                // the property is missing or cannot be parsed.
                if (isVcacAdmin)
                {
                    root.Items.Add(new MenuItem(Resources.Titles.AuditLog, null, "~/Images/icon_report.png",
                                                new UrlBuilder("~/VMPSAdmin/ViewAuditLog.aspx").AddParam("GroupId", item.GroupId).ToString()));
                }

                // BeginGroup puts a separator before Delete, which sets it apart from the other
                // actions.
                root.Items.Add(new MenuItem(Resources.Titles.Delete, null, "~/Images/icon_delete.png",
                                            new UrlBuilder("~/Discovery/ConfirmDeleteBulkImport.aspx")
                                                .AddParam("BulkImportId", id).AddReturnUrl(false).ToString())
                                                    {BeginGroup = true});

                // Clicking the root item itself goes to the first sub-item, which is always
                // Details.
                root.NavigateUrl = root.Items[0].NavigateUrl;

                menu.Items.Add(root);
            }
        }
    }

    /// <summary>
    /// View for the bulk import.
    /// </summary>
    [Serializable]
    internal class BulkImportView : WorkQueue
    {
        /// <summary>
        /// Gets the start time of the bulk import item.
        /// </summary>
        public DateTime? StartTime
        {
            get { return GetPropertyDate("__Register.StartTime"); }
        }

        /// <summary>
        /// Gets the delay for an item to start.
        /// </summary>
        public int? Delay
        {
            get { return GetPropertyZeroAsNull("__Register.Delay"); }
        }

        /// <summary>
        /// Gets the batch size for an item.
        /// </summary>
        public int? BatchSize
        {
            get { return GetPropertyZeroAsNull("__Register.BatchSize"); }
        }

        /// <summary>
        /// Gets whether or not to ignore registered machines on the import.
        /// </summary>
        public bool IgnoreRegisteredMachines
        {
            get { return GetPropertyBool("__Register.IgnoreRegisteredVms"); }
        }

        /// <summary>
        /// Gets whether or not to skip user validation on the import.
        /// </summary>
        public bool SkipUserValidation
        {
            get { return GetPropertyBool("__Register.SkipUserValidation"); }
        }

        /// <summary>
        /// Gets whether or not to only validate the import.
        /// </summary>
        public bool ValidateOnly
        {
            get { return GetPropertyBool("__Register.ValidateOnly"); }
        }

        /// <summary>
        /// Gets the group id of the import.
        /// </summary>
        public Guid GroupId
        {
            get { return GetPropertyGuid("__Register.GroupId"); }
        }

        /// <summary>
        /// Gets an int valued property from the work queue properties.
        /// </summary>
        private int? GetPropertyInt(string name)
        {
            int val;
            if (!int.TryParse(GetProperty(name), out val))
                return null;
            return val;
        }

        /// <summary>
        /// Gets a boolean valued property from the work queue properties.
        /// </summary>
        private bool GetPropertyBool(string name)
        {
            // Only a case-insensitive "true" counts as true; a missing value or any other value
            // gives false.
            return String.Equals(GetProperty(name), "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets the guid valued property from the work queue items.
        /// </summary>
        private Guid GetPropertyGuid(string name)
        {
            Guid val;
            // A missing value or one that cannot be parsed gives Guid.Empty instead of an
            // exception.
            if (!Guid.TryParse(GetProperty(name), out val))
                return Guid.Empty;
            return val;
        }

        /// <summary>
        /// Gets the date valued property from the work queue items.
        /// </summary>
        private DateTime? GetPropertyDate(string name)
        {
            DateTime val;
            if (!DateTime.TryParse(GetProperty(name), out val))
                return null;
            // The parsed time is converted to server local time; a value parsed with no offset is
            // treated as UTC before the conversion.
            return val.ToLocalTime();
        }

        /// <summary>
        /// Gets a valued property from the work queue properties.
        /// </summary>
        private string GetProperty(string name)
        {
            // Property names are matched without regard to case; when there are duplicates, the
            // first match wins.
            WorkQueueProperty property =
                WorkQueueProperties.FirstOrDefault(
                    p => String.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

            return property == null ? null : property.Value;
        }

        /// <summary>
        /// Returns a null for zero values.
        /// </summary>
        private int? GetPropertyZeroAsNull(string name)
        {
            int? val = GetPropertyInt(name);
            // Zero, a missing value and a value that cannot be parsed all come back as null, so a
            // delay of 0 looks the same as "not set".
            return val != 0 ? val : null;
        }
    }
}
