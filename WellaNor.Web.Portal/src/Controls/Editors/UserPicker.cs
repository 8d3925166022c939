using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Services.Client;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web;
using System.Web.UI.WebControls;
using WellaNor.Repository.SecurityModel;
using WellaNor.Repository;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Controls.Editors
{
    public class UserPicker : ASPxComboBox
    {
        /// <summary>
        /// Only users in same group as the current user will validate
        /// </summary>
        public bool SameGroup { get; set; }

        /// <summary>
        /// Provisioning group filter for populating dropdown
        /// </summary>
        public Guid ProvisioningGroupFilter { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserPicker()
            : base()
        {
            // Set up in the constructor so the callback handler and settings exist before markup
            // attributes and the page lifecycle run.
            OnPreInit();
        }

        /// <summary>
        /// Force validation event and return true if valid.
        /// </summary>
        public bool ForceValidate()
        {
            // The validation runs against the control's current Text, not the arguments' value, so
            // null values are passed here.
            ValidationEventArgs e = new ValidationEventArgs(null, null, true);

            OnValidation(e);

            return e.IsValid;
        }

        /// <summary>
        /// Pre-initialize necessary control properties and event handlers
        /// </summary>
        protected void OnPreInit()
        {
            // Event handlers that normally get wired up via ASP.NET .ASPX markup
            this.Callback += new CallbackEventHandlerBase(UserPicker_Callback);
            this.ClientSideEvents.DropDown = "UserPicker_Populate";
            this.ClientSideEvents.EndCallback = "UserPicker_EndCallback";

            // Control properties that normally get set via ASP.NET .ASPX markup
            this.DropDownStyle = DropDownStyle.DropDown;
            // Items are fetched only on the client DropDown callback rather than at render, so the
            // list is empty until then.
            this.EnableCallbackMode = true;
            // View state is off, so items loaded in a callback are not kept across postbacks.
            this.EnableViewState = false;

            // Initial empty entry
            this.Items.Add("", "", "~/Images/icon_user.png");

            // Enable custom validation with error tooltips
            this.ValidationSettings.EnableCustomValidation = true;
            // Errors appear as an icon with a tooltip and do not change the layout.
            this.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
            // Custom width for this editor
            this.Width = Unit.Pixel(300);
        }

        /// <summary>
        /// Custom validation for selected ASPxComboBox item, string value, or empty string
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidation(ValidationEventArgs e)
        {
            // The base validation runs first, but its result is always replaced by the user check
            // below.
            base.OnValidation(e);

            string errorText = ValidateUser(this, this.SameGroup);

            e.IsValid = (errorText == null);
            e.ErrorText = errorText;
        }

        public static string ValidateUser(ASPxComboBox dropdown, bool sameGroup = false)
        {
            string errorText = null;

            // An empty Text is valid and returns null; only entered text is checked.
            if (!String.IsNullOrEmpty(dropdown.Text))
            {
                try
                {
                    // Normalize to full user name, or empty string
                    string normalizedUserName = SecurityModelContext.NormalizePrincipal(dropdown.Text);

                    // Get entered value
                    if (String.IsNullOrEmpty(normalizedUserName))
                    {
                        // An entry that normalizes to nothing is treated as an unknown user.
                        errorText = String.Format(Resources.Messages.UserOrGroupDoesNotExist, dropdown.Text);
                    }
                    // Check same group restriction
                    else if (sameGroup && !IsUserInSameGroup(normalizedUserName))
                    {
                        errorText = String.Format(Resources.Messages.UserNotInGroup, dropdown.Text);
                    }
                    else
                    // Assume valid
                    {
                        // On success the combo box value is replaced with the normalized full
                        // name, so later reads see that form.
                        dropdown.Value = normalizedUserName;
                        errorText = null;
                    }
                }
                catch (Exception ex)
                { 
                    // Any failure during lookup is reported as a validation message instead of
                    // thrown.
                    errorText = ex.Message;
                }
            }

            return errorText;
        }

        public static bool IsUserInSameGroup(string userName)
        {
            try
            {
                // Get the picked user's set of provisioning groups
                IEnumerable<Guid> groups = GetGroups(ModelContextFactory.CreateModelContext<ManagementModelEntities>(userName, "Enumerate Requests"));

                // Get the current user's set of provisioning groups
                IEnumerable<Guid> otherGroups = GetGroups(HttpContext.Current.GetServiceContext<ManagementModelEntities>("Operate On Behalf Of User"));

                // One or more common groups
                return (groups.Intersect(otherGroups).Count() > 0);
            }
            catch (DataServiceQueryException) // User not found in repository
            {
            }

            // Assume not the same
            return false;
        }

        /// <summary>
        /// Only Provisioning-type groups count; ToList runs the query before the ids are projected.
        /// </summary>
        private static IEnumerable<Guid> GetGroups(ManagementModelEntities context)
        {
            // Get the provisioning groups visible to this context
            return context.ProvisioningGroups
                    .Where(pg => pg.GroupType == (int)ProvisioningGroupTypeT.Group)
                    .ToList()
                    .Select<ProvisioningGroup, Guid>(pg => pg.GroupID);
        }

        /// <summary>
        /// Format list of user name values for dropdown
        /// </summary>
        /// <returns></returns>
        protected virtual ICollection<string> LoadUsers()
        {
            // Response data
            List<string> users = new List<string>();

            // Any non-empty filter chooses this branch and limits the query to that group.
            if (this.ProvisioningGroupFilter != Guid.Empty)
            // Users from the provisioning groups
            {
                List<User> groupUsers = Context.GetServiceContext<ManagementModelEntities>().ProvisioningGroups
                    .Where(pg => pg.GroupID == this.ProvisioningGroupFilter)
                    .SelectMany(pg => pg.Users, (pg, u) => u)
                    .ToList();

                foreach (User user in groupUsers)
                {
                    users.Add(user.UserName);
                }
            }
            else
            // All users
            {
                IQueryable<User> results = Context.GetServiceContext<ManagementModelEntities>().Users
                    .Select(u => u);

                foreach (User user in results)
                {
                    users.Add(user.UserName);
                }
            }

            // Sort
            users.Sort();

            return users;
        }

        /// <summary>
        /// Add user list items on callback from client
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void UserPicker_Callback(object source, CallbackEventArgsBase e)
        {
            // Get user list
            ICollection<string> list = LoadUsers();

            // Clear current items
            this.Items.Clear();

            // Add all items
            foreach (string v in list)
            {
                // The list is rebuilt from scratch on every callback, dropping the initial empty
                // entry.
                this.Items.Add(v, v, this.ResolveUrl("~/Images/icon_user.png"));
            }
        }
    }
}
