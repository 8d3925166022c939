/*
 * Event arguments that carry any response object to the workflow instance named by instanceId.
 */
using System;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Service
{
    [Serializable]
    public class ReceiveCustomResponseEventArgs : ExternalDataEventArgs
    {
        #region Properties
        private object _Response;
        public object Response
        {
            get { return _Response; }
            set { _Response = value; }
        }
        #endregion

        #region Constructors
        public ReceiveCustomResponseEventArgs(Guid instanceId, object Response)
            : base( instanceId )
        {
            // With WaitForIdle set, the event is delivered only once the target workflow is idle.
            WaitForIdle = true;

            _Response = Response;
        }
        #endregion
    }
}
