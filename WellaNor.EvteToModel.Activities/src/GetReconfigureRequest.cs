/*
 * Workflow activity that returns the reconfigure request recorded for a state operation. Its
 * network and storage items are loaded together with their property collections, or it returns
 * null when no request has that unique id.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using WellaNor.EvteToModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;

namespace WellaNor.EvteToModel.Activities
{
    /// <summary>
    /// Activity that loads the reconfigure request of a state operation
    /// </summary>
    [Designer(typeof(GetReconfigureRequestDesigner))]
    [ToolboxBitmap(typeof(GetReconfigureRequest), "Presentation.wmware_icon.png")]
    [CdkVisible(false)]
    public sealed class GetReconfigureRequest : CodeActivity<ReconfigureRequest>
    {
        /// <summary>
        /// Unique Id of state operation
        /// </summary>
        public InArgument<Guid> StateOperationUniqueId { get; set; }

        /// <summary>
        /// EvteTo Model Context
        /// </summary>
        public InArgument<EvteToModelEntities> EvteToContext { get; set; }

        /// <summary>
        /// Main execute method
        /// </summary>
        /// <param name="context">CodeActivityContext for GetReconfigureRequest</param>
        protected override ReconfigureRequest Execute(CodeActivityContext context)
        {
            Logs.WriteTrace("EvteToModel.Reconfigure.GetReconfigureRequest.Execute");
            // context.GetValue(argument) reads the same value as argument.Get(context), as used by
            // the other activities.
            Guid stateOperationUniqueId = context.GetValue(StateOperationUniqueId);
            EvteToModelEntities evtetoCtx = context.GetValue(EvteToContext);

            // The First() inside each Expand only marks the nested property collections to load
            // for every network and storage item. FirstOrDefault returns null when no request
            // matches.
            return
                evtetoCtx.ReconfigureRequests
                         .Expand(r => r.ReconfigureRequestNetworks.First().ReconfigureRequestNetworkProperties)
                         .Expand(r => r.ReconfigureRequestStorages.First().ReconfigureRequestStorageProperties)
                         .Where(r => r.StateOperationUniqueId == stateOperationUniqueId)
                         .FirstOrDefault();
        }
    }
}
