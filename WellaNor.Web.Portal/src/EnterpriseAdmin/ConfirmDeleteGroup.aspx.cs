using System;
using System.Linq;

using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Repository;

using WellaNor.Repository.SecurityModel;

namespace WellaNor.Web.EnterpriseAdmin
{
  /// <summary>
  /// Confirmation page for deleting a provisioning group. The group is loaded on every request,
  /// including the postback that runs the OK handler.
  /// </summary>
  public class ConfirmDeleteGroup : VmpsPage
  {
    ManagementModelEntities context;
    ProvisioningGroup group;

    protected Literal lblConfirm;

    protected override void OnLoad( EventArgs e )
    {
      base.OnLoad( e );

      context = this.Context.GetServiceContext<ManagementModelEntities>();

      // Throws if GroupID is missing or is not a valid Guid.
      Guid groupID = new Guid( Request.QueryString[ "GroupID" ] );
      // Expand loads reservations, properties and templates in this one query, so the OK handler
      // can count and search them without further requests. First throws if no group has this ID.
      group = (from pg in context.ProvisioningGroups.Expand( pg => pg.HostReservations )
                                                    .Expand( pg => pg.ProvisioningGroupProperties )
                                                    .Expand( pg => pg.VirtualMachineTemplates )
               where pg.GroupID == groupID
               select pg).First();

      lblConfirm.Args.Add( new LiteralArg{ Bold = true, Value = group.GroupName } );
    }

    /// <summary>
    /// Handles a click on the OK button
    /// </summary>
    /// <param name="sender">The button control</param>
    /// <param name="e">Information about the click</param>
    protected void btnOK_Click( object sender, EventArgs e )
    {
      try
      {
        // Count server reservations
        var nReservations = group.HostReservations.Where( res => res.MachineTypeT != MachineTypeT.Virtual ).Count();

        // Count templates
        var nTemplates = group.VirtualMachineTemplates.Count;

        // Can't allow deletion if there are still reservations or templates
        if ( nReservations == 0 && nTemplates == 0 )
        {
          // If the group has a cisco ucs org, kick off the delete org workflow
          if ( group.ProvisioningGroupProperties
                    .Any( p => p.PropertyName == "__cisco.Organization.GeneratedOrgDN" ) )
          {
            var op = new WorkflowOperation { OperationName = "CiscoUcsDeleteGroup" };

            var arg = new WorkflowOperationArgument
            {
              Name = "OrgDN",
              Value = group.ProvisioningGroupProperties
                           .Where( p => p.PropertyName == "__cisco.Organization.GeneratedOrgDN" )
                           .First().PropertyValue,
              WorkflowOperation = op
            };

            // The operation is tracked before the argument so that both ends of the link exist
            // when SetLink runs.
            context.AddToWorkflowOperations( op );
            context.AddToWorkflowOperationArguments( arg );
            // The client does not track the initializer's assignment of WorkflowOperation as a
            // relationship, so the link must be registered explicitly to be sent with the save.
            context.SetLink( arg, a => a.WorkflowOperation, op );
          }
          // Then delete the group
          context.DeleteObject( group );
          // The group deletion is saved before any security scope is touched. If this save throws,
          // the scopes are left in place and the exception is shown on the banner.
          context.SaveChanges();

          // If we deleted the group, also delete rights objects for the group
          var securityContext = this.Context.GetServiceContext<SecurityModelContext>();
          // Scopes are keyed by group name, one per model.
          securityContext.DeleteScope( "VMPS", group.GroupName );
          securityContext.DeleteScope( "UcsModel", group.GroupName );
          securityContext.DeleteScope( "Amazon", group.GroupName );
          securityContext.DeleteScope( "ScvmmModel", group.GroupName );
          securityContext.DeleteScope( "EvteToModel", group.GroupName );
          securityContext.SaveChanges();

          // And redirect
          Response.Redirect( "ViewGroups.aspx", true );
        }
        else
        {
          // Don't allow it, add an error to the banner
          Banner.Lines.Clear();
          Banner.AddError( Resources.Messages.ErrorDeletingGroup, group.GroupName, nReservations, nTemplates );
        }
      }
      catch ( Exception ex )
      {
        Banner.AddLine( ex );
      }
    }
  }
}
