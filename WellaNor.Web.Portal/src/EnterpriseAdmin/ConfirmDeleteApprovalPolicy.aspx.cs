/*
 * Confirms and deletes the approval policy named by the ApprovalPolicyID query value, and deletes
 * it only when no virtual machine templates refer to it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Data.Services.Client;

using WellaNor.Common;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using WellaNor.ManagementModel;
using WellaNor.Web.Discovery;

namespace WellaNor.Web.EnterpriseAdmin
{
	public class ConfirmDeleteApprovalPolicy : VmpsPage
	{
		ManagementModelEntities context = null;
		ApprovalPolicy approvalPolicy = null;

		protected WellaNor.Web.Controls.Literal lblConfirm;

		/// <summary>
		/// Runs on every request, postbacks included, so context and approvalPolicy are set before
		/// btnOK_Click fires; First throws if no policy has the ID.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			context = this.Context.GetServiceContext<ManagementModelEntities>();
            
			Guid policyID = new Guid(this.Request.QueryString["ApprovalPolicyID"]);
			approvalPolicy = context.ApprovalPolicies.Expand(ap => ap.VirtualMachineTemplates).Where(ap => ap.PolicyId == policyID).First();

			this.lblConfirm.Args.Add(new LiteralArg() { Bold = true, Value = approvalPolicy.PolicyName });
		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				int reservationCount = approvalPolicy.VirtualMachineTemplates.Count();
				// For example, a policy used by 3 templates is kept, and the banner shows its name
				// and the count 3.
				if (reservationCount == 0)
				{
					context.DeleteObject(approvalPolicy);
					context.SaveChanges();
					this.Response.Redirect("ViewApprovalPolicies.aspx", true);
				}
				else
				{
					Banner.Lines.Clear();
					Banner.AddError(Resources.Messages.ErrorDeletingApprovalPolicy, approvalPolicy.PolicyName, reservationCount);
				}
			}
			catch (System.Exception ex)
			{
				Banner.AddLine(ex);
			}
		}
	}
}
