using System.Workflow.ComponentModel;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Workflow.Activities
{
    using Model;
    using Workflow;
    using Repository.Tracking;

    # region UpdateMissingFlagEventActivity
    public class UpdateMissingFlagEventActivity : NamedEventActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // The base runs first so EventData is in place before it is read.
            var status = base.Execute(executionContext);

            // If event data is defined as wether or not it should me marked as missing handle it here...
            if (EventData is bool)
            {
                VirtualMachine.IsMissing = (bool)EventData;

                Logs.WriteDebug(string.Format("{0}: state={1}, setting IsMissing to={2}",
                    VirtualMachine.Name,
                    VirtualMachine.State.Name,
                    VirtualMachine.IsMissing));
            }

            return status;
        }
    }
    #endregion
}
