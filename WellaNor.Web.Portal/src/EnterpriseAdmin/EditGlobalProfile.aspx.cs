/*
 * Creates or edits a global profile made of a name, a description and a bag of custom properties.
 * A missing ProfileID query value means a new profile. On first load the page fills the
 * property-set combo with enabled sets and, when editing, loads the stored profile; new profiles
 * also get a copy selector. Applying a property set deserializes its XML and appends its
 * properties, reporting duplicates. Saving rejects a name already used by another profile. When
 * editing, it deletes every stored property before writing the bag's current contents back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.Web.UserControls;
using WellaNor.Web.Controls;
using WellaNor.Repository;

namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class EditGlobalProfile : VmpsPage
    {
        /// <summary>
        /// True when ProfileID is absent or empty; it is read again on each request.
        /// </summary>
        private bool IsNew { get { return string.IsNullOrEmpty(Request.QueryString["ProfileID"]); } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ManagementModelEntities ctx = this.Context.GetServiceContext<ManagementModelEntities>();

            lnkAdd.Href = new UrlBuilder("~/EnterpriseAdmin/UploadPropertySet.aspx").AddReturnUrl(false).ToString();

            if (!IsPostBack)
            {
                txtName.Focus();

                // Cleared before filling so each enabled set appears once, sorted by name.
                cboPropertySets.Items.Clear();

                var propSets = from ps in ctx.PropertySetXml
                               where ps.IsEnabled == true
                               orderby ps.SetName ascending
                               select ps;

                foreach (PropertySetXml ps in propSets)
                {
                    // The item value is the PropertySetID Guid, which setButton_Click casts back.
                    cboPropertySets.Items.Add(ps.SetName, ps.PropertySetID);
                }

                if (!IsNew)
                {
                    // fill the page with existing data
                    Guid id = new Guid(Request.QueryString["ProfileID"]);
                    GlobalProfile profile = GetProfile(ctx, id);
                    // An unknown ID sends the user back to the profile list.
                    if (profile == null)
                    {
                        Response.Redirect("~/EnterpriseAdmin/ViewGlobalProfiles.aspx");
                        return;
                    }
                    FillPage(profile);
                }
            }

            // This runs on postbacks too, so in new mode the copy list is rebound with all
            // profiles and the titles are replaced on every request.
            if (!IsNew)
            {
                ddlCopyProfile.Visible = false;
            }
            else
            {
                ddlCopyProfile.Visible = true;
                ddlCopyProfile.DataSource = ctx.GlobalProfiles.ToList();

                ddlCopyProfile.DataBind();
                pnlTopic.Title = Resources.SiteMap.EnterpriseAdmin_EditGlobalProfile_New;
                lblDescription.Text = Resources.SiteMap.EnterpriseAdmin_EditGlobalProfile_New_Desc;
            }
        }

        /// <summary>
        /// Filled by PopulateFromPropertySet and read straight afterwards by setButton_Click within
        /// the same request.
        /// </summary>
        List<string> populateErrors = new List<string>();

        /// <summary>
        /// Loads the chosen profile into the page, then blanks the name so the copy must be given
        /// its own name before saving.
        /// </summary>
        protected void CopyBuildProfile(object sender, WellaNor.Web.Controls.Editors.CopySelector.CopyEventArgs e)
        {
            Guid id = new Guid(e.Value);

            ManagementModelEntities ctx = this.Context.GetServiceContext<ManagementModelEntities>();
            GlobalProfile profile = GetProfile(ctx, id);
            FillPage(profile);
            txtName.Text = string.Empty;
            txtName.Focus();
        }

        /// <summary>
        /// Expands the properties so FillPage and the delete loop in btnOK_Click can see them;
        /// returns null when no profile matches.
        /// </summary>
        protected GlobalProfile GetProfile(ManagementModelEntities ctx, Guid id)
        {
            return
                ctx.GlobalProfiles.Expand(gp => gp.GlobalProfileProperties).Where(gp => gp.GlobalProfileID == id).
                    FirstOrDefault();
        }

        protected void setButton_Click(object sender, EventArgs e)
        {
            if (cboPropertySets.SelectedItem != null)
            {
                PopulateFromPropertySet((Guid)cboPropertySets.SelectedItem.Value);
                // The messages are joined with no separator inside a red div. Property names were
                // already HTML-encoded when each message was built.
                if (0 < populateErrors.Count)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (string err in populateErrors)
                    {
                        sb.Append(err);
                    }
                    this.litAddErrors.Text = string.Format("<div style=\"color:red;\">{0}</div>", sb.ToString());
                }
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            ManagementModelEntities ctx = this.Context.GetServiceContext<ManagementModelEntities>();

            // With Guid.Empty, the second filter excludes nothing; when editing, it excludes this
            // profile, so keeping its own name is allowed.
            Guid profileId = IsNew ? Guid.Empty : new Guid(Request.QueryString["ProfileID"]);

            // see if name is already being used
            GlobalProfile profile = ctx.GlobalProfiles.Where(
                gp => gp.ProfileName.ToLower() == txtName.Text.Trim().ToLower()).
                Where(gp => profileId == Guid.Empty || gp.GlobalProfileID != profileId).FirstOrDefault();
            // Names are compared trimmed and lowercased, so " Web " clashes with an existing
            // "web".
            if (profile != null)
            {
                Banner.AddError(Resources.Messages.NameAlreadyInUse);
                return;
            }

            if (IsNew)
            {
                profile = new GlobalProfile()
                          {
                              GlobalProfileID = Guid.NewGuid()
                          };
                ctx.AddToGlobalProfiles(profile);
            }
            else
            {
                // The old properties are removed and committed in a separate save before new rows
                // are added. If the final save then fails, the profile is left with no properties.
                profile = GetProfile(ctx, profileId);

                // delete all of the item properties since we will add new ones
                foreach (GlobalProfileProperty gpp in profile.GlobalProfileProperties)
                {
                    ctx.DeleteObject(gpp);
                }
                ctx.SaveChanges();
            }

            profile.ProfileName = txtName.Text.Trim();
            profile.Description = txtDescription.Text.Trim();

            // Every bag entry is added as a new row and linked to the profile both through the
            // navigation property and through SetLink.
            foreach (CustomProperty cp in propBag.Properties)
            {
                GlobalProfileProperty property = (GlobalProfileProperty)cp;
                property.GlobalProfile = profile;

                ctx.AddToGlobalProfileProperties(property);
                ctx.SetLink(property, "GlobalProfile", profile);
            }

            // A single save commits the name, the description and all added properties.
            ctx.UpdateObject(profile);
            ctx.SaveChanges();

            Response.Redirect("~/EnterpriseAdmin/ViewGlobalProfiles.aspx");
        }

        private void FillPage(WellaNor.ManagementModel.GlobalProfile profile)
        {
            txtName.Text = profile.ProfileName;
            txtDescription.Text = profile.Description;
            // Clearing first means a copied profile replaces the bag's entries rather than adding
            // to them.
            propBag.Properties.Clear();
            propBag.AddProperties(profile.GlobalProfileProperties.Select(gpp => (CustomProperty)gpp));
        }

        private void PopulateFromPropertySet(Guid propertySetId)
        {
            // Errors and the literal are reset on each apply so messages from an earlier apply
            // don't linger.
            populateErrors.Clear();
            this.litAddErrors.Text = string.Empty;
            ManagementModelEntities ctx = this.Context.GetServiceContext<ManagementModelEntities>();

            // First throws if the selected set no longer exists.
            PropertySetXml propset = ctx.PropertySetXml.Where(ps => ps.PropertySetID == propertySetId).First();

            XmlSerializer serializer = new XmlSerializer(typeof(Doc));
            Doc doc = (Doc)serializer.Deserialize(XmlReader.Create(new StringReader(propset.Xml)));

            List<CustomProperty> newProps = new List<CustomProperty>();
            foreach (DocProperty newProperty in doc.CustomProperties)
            {
                // New names are checked first against properties accepted earlier from this set,
                // then against the bag. For a set with A, A, B applied to a bag that already holds
                // B: the first A is added, the second A gets the duplicate error, and B gets the
                // already-defined error.
                if (null != newProps.Where(ep => ep.PropertyName == newProperty.Name).FirstOrDefault())
                {
                    populateErrors.Add(string.Format(Resources.Messages.PropertySetDuplicateProperty, HttpUtility.HtmlEncode(newProperty.Name)));
                }
                else if (null != propBag.Properties.Where(ep => ep.PropertyName == newProperty.Name).FirstOrDefault())
                {
                    populateErrors.Add(string.Format(Resources.Messages.PropertySetAlreadyDefined, HttpUtility.HtmlEncode(newProperty.Name)));
                }
                else
                {
                    CustomProperty prop = new CustomProperty() { PropertyName = newProperty.Name, PropertyValue = newProperty.DefaultValue, IsEncrypted = newProperty.Encrypted, IsRuntime = newProperty.PromptUser };
                    PropertyBag.EnsureScrambled(prop);
                    newProps.Add(prop);
                }
            }
            // Only accepted properties are appended; existing bag entries are kept.
            propBag.AddProperties(newProps);
        }
    }
}
