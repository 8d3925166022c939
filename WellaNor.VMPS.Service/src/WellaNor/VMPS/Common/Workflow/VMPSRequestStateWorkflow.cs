/*
 * Holds one virtual machine request as a state-machine workflow, keyed by RequestID, and loads the
 * request record and its virtual machine through the data access layer the first time they are
 * read outside design mode. VirtualMachine depends on Request, and RequestEmailParameters defaults
 * to an array holding Request, so reading either can trigger the request load first. The loaded
 * objects sit in fields marked NonSerialized, so after the workflow is persisted and reloaded they
 * are null again and the getters fetch them anew. WaitOnceForWorkflowUpgrade turns the
 * WorkflowUpgrade flag into a single true result and then clears it.
 */
using System;
using System.Workflow.Runtime;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using System.ComponentModel;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using WellaNor.Repository;
using WellaNor.VMPS.Service;
using System.Diagnostics;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Configuration;
using WellaNor.Common.Tasks;
using System.Workflow.Runtime.Tracking;


namespace WellaNor.VMPS.Common.Workflow
{
    public class VMPSRequestStateWorkflow : StateMachineWorkflowActivity
    {
        /// <summary>
        /// The only identity kept across persistence; Request and VirtualMachine are reloaded from
        /// it.
        /// </summary>
        private Guid _requestID;
        [NonSerialized]
        private RequestWithAudit _request;
        [NonSerialized]
        private VirtualMachineEx _internalVirtualMachine;
        private VMPSBuildTypeTag _vmpsBuildTypeTag;

        [NonSerialized]
        private object[] _requestEmailParameters;
        private string _requestEmailSubjectCore = "request notification";

        public VMPSRequestStateWorkflow()
        {
            InitializeComponent();
        }

        [Description("RequestID Guid of this workflow. Also set as WorkflowInstanceId. Must be passed as RequestID parameter when creating this workflow.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid RequestID
        {
            get
            {
                return _requestID;
            }
            set
            {
                this._requestID = value;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RequestWithAudit Request
        {
            get
            {
                if (!DesignMode && _request == null)
                {
                    // Loads with retry using RequestID, so RequestID must be set before the first
                    // read at run time; in design mode the getter returns whatever was assigned,
                    // possibly null.
                    _request = DataAccessLayer.LoadRequestWithAuditWithRetry(RequestID);
                }

                return _request;
            }
            set { _request = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VirtualMachineEx VirtualMachine
        {
            get
            {
                if (!DesignMode && _internalVirtualMachine == null)
                {
                    // Reading this may first load Request as well, because the virtual machine ID
                    // comes from the request record.
                    _internalVirtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(this.Request.VirtualMachineID);
                }

                return _internalVirtualMachine;
            }

            set { _internalVirtualMachine = value; }
        }

        [Description("Build type of this workflow. Typically should be set to Reclaim for this type of workflows.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VMPSBuildTypeTag TagBuildType
        {
            get
            {
                return _vmpsBuildTypeTag;
            }
            set
            {
                _vmpsBuildTypeTag = value;
            }
        }

        [Description("Email subject core. Is not saved by designer.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RequestEmailSubjectCore
        {
            get
            {
                return _requestEmailSubjectCore;
            }
            set
            {
                _requestEmailSubjectCore = value;
            }
        }

        [Description("Email parameters. Is not saved by designer.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object[] RequestEmailParameters
        {
            get
            {
                if (!DesignMode && _requestEmailParameters == null)
                {
                    // Default is a one-element array holding the request, built lazily and
                    // therefore loading Request if it is not yet loaded.
                    _requestEmailParameters = new object[] { Request };
                }

                return _requestEmailParameters;
            }
            set
            {
                _requestEmailParameters = value;
            }
        }


        public bool WorkflowUpgrade { get; set; }

        /// <summary>
        /// Returns true only on the first call after WorkflowUpgrade was set, then clears the flag,
        /// so a second call returns false. Logging reads VirtualMachine.Name, which can load the
        /// request and virtual machine.
        /// </summary>
        protected bool WaitOnceForWorkflowUpgrade()
        {
            if (this.WorkflowUpgrade == true)
            {
                Logs.WriteInfo(string.Format("[{0}]: waiting in initial request workflow state while it is being upgraded ...", VirtualMachine.Name));
                this.WorkflowUpgrade = false;
                return true;
            }
            else
                return false;       
        }

        /// <summary>
        /// CanModifyActivities is opened while the root properties are set and closed again
        /// afterwards.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.DynamicUpdateCondition = null;
            this.Name = "VMPSRequestStateWorkflow";
            this.CanModifyActivities = false;
        }
    }
}
