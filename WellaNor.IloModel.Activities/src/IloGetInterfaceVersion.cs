/*
 * Obtains the iLO interface version reported at a management address and passes it out as a
 * string; unlike the other activities here it takes no user name or password. IloSetBootOrder
 * checks its own Version input against the exact string "iLO2".
 */
namespace WellaNor.IloModel.Activities
{
    using System.Activities;
    using System.Activities.Presentation.Metadata;
    using System.ComponentModel;
    using WellaNor.IloModel.Activities.Common;
    using WellaNor.IloModel.Activities.Presentation;
    using WellaNor.Repository;

    #region Class: IloGetInterfaceVersion
    [System.Drawing.ToolboxBitmap(typeof(IloGetInterfaceVersion), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloGetInterfaceVersionDesigner))]
    [CdkVisible(false)]
    public sealed class IloGetInterfaceVersion : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> IPAddress
        {
            get;
            set;
        }

        [RequiredArgument]
        public OutArgument<string> Version
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            // There is no try/catch here, so any exception from GetIloVersion ends this activity.
            this.Version.Set(context, IloQueryHelpers.GetIloVersion(this.IPAddress.Get(context)));
        }
    }
    #endregion
}
