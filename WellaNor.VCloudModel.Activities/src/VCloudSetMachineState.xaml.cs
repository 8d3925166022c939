using System.Runtime.InteropServices;
using System.Activities;
using System.Diagnostics.CodeAnalysis;
using WellaNor.ManagementModel;
using System;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// Defines an activity to set machines state in database
    /// </summary>
    [ComVisible(false)]
    [CdkVisible(false)]
    public partial class VCloudSetMachineState : Activity
    {
        #region Fields
        /// <summary>
        /// Backing fields for the public arguments; the activity body is built by
        /// InitializeComponent from the paired XAML.
        /// </summary>
        private InArgument<ManagementModelEntities> _DataContext;
        private InArgument<VirtualMachine> _VirtualMachine;
        private InArgument<string> _TargetState;
        private InArgument<Guid> _TargetWorkflowId;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the VCloudSetMachineState class.
        /// </summary>
        public VCloudSetMachineState()
        {
            // InitializeComponent must run in the constructor so the XAML-defined body exists
            // before the workflow runtime uses the activity.
            this.InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets and Sets DataContext 
        /// </summary>
        public InArgument<ManagementModelEntities> DataContext { get { return this._DataContext; } set { this._DataContext = value; } }
        /// <summary>
        /// Gets and Sets VirtualMachine 
        /// </summary>
        public InArgument<VirtualMachine> VirtualMachine { get { return this._VirtualMachine; } set { this._VirtualMachine = value; } }
        /// <summary>
        /// Gets and Sets TargetState 
        /// </summary>
        public InArgument<string> TargetState { get { return this._TargetState; } set { this._TargetState = value; } }
        /// <summary>
        /// Gets and Sets TargetWorkflowId 
        /// </summary>
        public InArgument<Guid> TargetWorkflowId { get { return this._TargetWorkflowId; } set { this._TargetWorkflowId = value; } }
        #endregion
    }
}
