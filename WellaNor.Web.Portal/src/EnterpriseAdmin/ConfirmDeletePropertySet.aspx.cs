/*
 * Confirms and deletes the property set named by the PropSetID query value, then redirects to the
 * return URL that DataHelper gives for this request.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.Services.Client;
using WellaNor.Repository;
using WellaNor.Common;
using WellaNor.ManagementModel;


namespace WellaNor.Web.EnterpriseAdmin
{
	public class ConfirmDeletePropertySet : WellaNor.Web.Controls.VmpsPage
	{
		ManagementModelEntities context = null;
		PropertySetXml propertySet;

		protected WellaNor.Web.Controls.Panels.TopicPanel ContentPanel1;
		protected WellaNor.Web.Controls.Literal lblConfirmDeletePropertySet;
		protected WellaNor.Web.Controls.Literal Literal1;

		protected void Page_Load(object sender, EventArgs e)
		{
			context = this.Context.GetServiceContext<ManagementModelEntities>();
			
			// Get the property set being deleted
			Guid propertySetID = new Guid(this.Request.QueryString["PropSetID"]);
			// First throws when no property set has the ID, so the page fails on load rather than
			// showing a blank name.
			propertySet = context.PropertySetXml.Where(ps => ps.PropertySetID == propertySetID).First();

			lblConfirmDeletePropertySet.Args.Add(new Controls.LiteralArg() 
			{ 
				Bold = true, Value = propertySet.SetName 
			});
		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				context.DeleteObject(propertySet);
				context.SaveChanges();
				
				// Go back
				Response.Redirect(DataHelper.GetReturnUrl(this.Context), true);
			}
			catch (Exception ex)
			{
				// Any failure in the delete or save is shown on the banner, and the page stays
				// where it is.
				Banner.AddLine(ex);
			}
		}
	}
}
