/*
 * Workflow activity that reads the vSphere session given as input and outputs the host profile
 * manager reference held on that session's inner Session object. Execute makes no server call of
 * its own beyond that property read, and the attributes attach a designer and a toolbox icon.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.EvteToModel.Interface;
using EvteTo.vSphere;

namespace WellaNor.EvteToModel.Activities
{
    [WellaNor.Repository.CdkVisible(false)]
    [Designer(typeof(Presentation.CreateHostProfileManagerDesigner))]
    [ToolboxBitmap(typeof(CreateHostProfileManager), "Presentation.evteto_icon.png")]
    public sealed class CreateHostProfileManager : CodeActivity
    {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<VSphereSession> Session { get; set; }

        [RequiredArgument]
        [CLSCompliant(false)]
        public OutArgument<ManagedObjectReference> HostProfileManager { get; set; }

        #region Execute code

        protected override void Execute(CodeActivityContext context)
        {
            VSphereSession session = Session.Get(context);
            HostProfileManager.Set(context, session.Session.hostProfileManager);
        }

        #endregion
    }
}
