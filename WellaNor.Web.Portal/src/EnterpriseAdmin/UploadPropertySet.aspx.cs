/*
 * Lists the stored property sets in a grid, lets an admin enable, disable or delete each one from
 * a row menu, and saves an uploaded XML file as a new enabled set once it passes schema
 * validation. OnInit applies any enable or disable request in the query string on a first request,
 * then rebinds the grid on every request. That rebind also fills the propertySets list that the
 * name check reads. On OK, the upload is checked, parsed and validated, with errors gathered by
 * ValidationHandler into shared fields, and it is inserted only if its name is not already used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Xml.Serialization;
using Resources;
using WellaNor.Web.Common;
using WellaNor.Repository;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class UploadPropertySet : VmpsPage
    {
        /// <summary>
        /// Gathers schema validation messages for the current request, one per line; ValidateXml
        /// hands it back as the error text.
        /// </summary>
        private String errorMessage = String.Empty;
        /// <summary>
        /// Number of schema errors seen; any value above zero makes ValidateXml report failure.
        /// </summary>
        private int errorsCount;
        /// <summary>
        /// Snapshot of every stored property set from the last bind; NameIsUnique relies on OnInit
        /// having filled it before the OK click runs.
        /// </summary>
        private List<PropertySetXml> propertySets;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The grid's enable and disable links are plain navigations back to this page, so they
            // arrive as first requests; handling them before the bind lets the grid show the new
            // state.
            if (!IsPostBack)
            {
                PerformPostbackActions();
            }

            // Runs on postbacks too, so row events and the OK handler always find the grid data
            // and propertySets loaded.
            BindPropertySetGrid();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            lnkAdd.Href = DataHelper.GetReturnUrl(Context);
        }

        protected void PerformPostbackActions()
        {
            try
            {
                // Both parameters must be present; Enable "1" enables and any other non-empty
                // value disables, e.g. Enable=0 disables.
                if (!String.IsNullOrEmpty(Request["Enable"]) && !String.IsNullOrEmpty(Request["SetID"]))
                {
                    var context = Context.GetServiceContext<ManagementModelEntities>();
                    // A SetID that is not a well-formed GUID makes the Guid constructor throw, and
                    // the catch below shows that error on the banner.
                    var ps =
                        context.PropertySetXml.Where(p => p.PropertySetID == new Guid(Request["SetID"])).FirstOrDefault();
                    ps.IsEnabled = Request["Enable"] == "1";
                    context.UpdateObject(ps);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ((IBannerContainer)Page).Banner.AddLine(ex);
            }
        }

        protected void propertySetGrid_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows carry the menu template; header and other row types are skipped.
            if (e.RowType == DevExpress.Web.ASPxGridView.GridViewRowType.Data)
            {
                var menu = (DevExpress.Web.ASPxMenu.ASPxMenu)propertySetGrid.FindRowCellTemplateControl(
                    e.VisibleIndex, null, "mnuPropertySets");

                if (menu != null)
                {
                    var ps = (PropertySetXml) propertySetGrid.GetRow(e.VisibleIndex);

                    // A null IsEnabled counts as disabled, giving the white bullet and an Enable
                    // entry.
                    bool enabled = ps.IsEnabled ?? false;

                    var parent = new DevExpress.Web.ASPxMenu.MenuItem
                    {
                        Text = ps.SetName,
                        Image = { Url = enabled ? "~/images/icon_bullet_green.png" : "~/images/icon_bullet_white.png" }
                    };

                    // Default sets get no Delete entry, so only non-default sets link to the
                    // delete confirmation page.
                    if (!ps.IsDefault.GetValueOrDefault())
                    {
                        var delete = new DevExpress.Web.ASPxMenu.MenuItem
                                         {
                                             Text = Resources.Titles.Delete,
                                             NavigateUrl = new UrlBuilder("~/EnterpriseAdmin/ConfirmDeletePropertySet.aspx")
                                                 .AddParam("PropSetID", ps.PropertySetID).AddReturnUrl(false).ToString(),
                                             Image = { Url = "~/Images/icon_delete.png" }
                                         };
                        parent.Items.Add(delete);
                    }

                    // Links back to this page asking for the opposite state (an enabled set gets
                    // Enable=0, a disabled one Enable=1) and keeps ReturnUrl so the header link
                    // still works afterwards.
                    var mnuEnable = new DevExpress.Web.ASPxMenu.MenuItem
                                        {
                                            Text = enabled ? Resources.Titles.Disable : Resources.Titles.Enable,
                                            NavigateUrl = new UrlBuilder("~/EnterpriseAdmin/UploadPropertySet.aspx").
                                            AddParam("Enable", enabled ? 0 : 1).AddParam("SetID", ps.PropertySetID).
                                            CarryParam("ReturnUrl").ToString(),
                                            Image =
                                                {
                                                    Url =
                                                        enabled
                                                            ? "~/images/icon_bullet_white.png"
                                                            : "~/images/icon_bullet_green.png"
                                                }
                                        };
                    parent.Items.Add(mnuEnable);
                    menu.Items.Add(parent);
                }
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            // Only the first uploaded file is used; an empty file name or a file the upload
            // control marks invalid stops here with a warning.
            var uploadedFile = uplSet.UploadedFiles[0];
            if (String.IsNullOrEmpty(uploadedFile.FileName) || !uploadedFile.IsValid)
            {
                Banner.AddWarning(Messages.XmlFileIsRequired);
                return;
            }

            ProcessUploadedXMLFile();
        }

        // Display any validation errors
        private void ValidationHandler(Object sender, ValidationEventArgs args)
        {
            // Each message ends with CRLF, so the red label lists every schema error, not just the
            // first.
            errorMessage = errorMessage + args.Message + "\r\n";
            errorsCount++;
        }

        private void ProcessUploadedXMLFile()
        {
            string xmlStr = String.Empty;

            // Load the XML file
            if (ValidateXml(out xmlStr))
            {
                var propertySetName = txtUploadedSetName.Text.Trim();
                // The comparison is exact after trimming, so "Sales" and "sales" count as
                // different names; a duplicate only adds a banner error and nothing is saved.
                if (NameIsUnique(propertySetName))
                {
                    var ps = new PropertySetXml
                    {
                        PropertySetID = Guid.NewGuid(),
                        SetName = propertySetName,
                        Description = txtUploadedSetDescription.Text.Trim(),
                        Xml = xmlStr,
                        IsDefault = false,
                        IsEnabled = true
                    };

                    var context = Context.GetServiceContext<ManagementModelEntities>();
                    context.AddToPropertySetXml(ps);
                    context.SaveChanges();

                    // Clears the form and rebinds, so the new set appears and propertySets
                    // includes it for the next upload.
                    infoLabel.Text = string.Empty;
                    txtUploadedSetName.Text = string.Empty;
                    txtUploadedSetDescription.Text = string.Empty;
                    BindPropertySetGrid();

                }
            }
            else
            {
                // Shows the collected schema errors, or an exception message, in red.
                infoLabel.ForeColor = System.Drawing.Color.Red;
                infoLabel.Text = xmlStr;
            }
        }

        private bool NameIsUnique(string propertySetName)
        {
            if (propertySets.Any(ps => ps.SetName == propertySetName))
            {
                Banner.AddError(Messages.NameAlreadyInUse);
                return false;
            }

            return true;
        }


        private bool ValidateXml(out string xmlStr)
        {
            bool ret = false;

            try
            {
                XDocument xDoc = null;

                using (var uploadStream = uplSet.UploadedFiles[0].FileContent)
                {
                    // Rewinds the upload stream before reading it; the StreamReader detects the
                    // encoding from a byte order mark.
                    uploadStream.Seek(0, SeekOrigin.Begin);
                    using (var sr = new StreamReader(uploadStream, true))
                    {
                        using (var tr = XmlReader.Create(sr))
                        {
                            // Parsing comes first, so malformed XML throws here and its message
                            // reaches the catch below.
                            xDoc = XDocument.Load(tr);
                        }
                    }
                }


                XmlReaderSettings reader = new XmlReaderSettings();
                // The schema path is resolved one folder above this page's folder.
                reader.Schemas.Add(null, Server.MapPath("../CustomProperties.xsd"));
                reader.ValidationType = ValidationType.Schema;
                reader.ValidationEventHandler += new ValidationEventHandler(ValidationHandler);

                // Validation runs over the already parsed document; reading to the end reports
                // each violation through ValidationHandler instead of throwing.
                using (var xmlReader = XmlReader.Create(xDoc.CreateReader(), reader))
                {
                    while (xmlReader.Read()) { }
                }

                if (errorsCount > 0)
                {
                    xmlStr = errorMessage;
                }
                else
                {
                    // Stores the re-serialized document rather than the raw uploaded text.
                    xmlStr = xDoc.ToString();
                    ret = true;
                }
            }
            catch (Exception e)
            {
                // Any exception, such as bad XML or a missing schema file, becomes the error text
                // and the method returns false.
                xmlStr = e.Message;
            }

            return ret;
        }

        private void BindPropertySetGrid()
        {
            // Keeps the full list so NameIsUnique can check names without another query.
            propertySets = Context.GetServiceContext<ManagementModelEntities>().PropertySetXml.ToList();
            propertySetGrid.DataSource = propertySets;
            propertySetGrid.DataBind();
        }
    }
}
