using System;
using System.Activities;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VcoModel.Common;

namespace WellaNor.VcoModel.Activities
{
    /// <summary>
    /// An abstract class that provides the plumbing for all the activities being authored by the user
    /// </summary>
    public abstract class BaseVcoActivity : CodeActivity
    {
        #region Input properties

        /// <summary>
        /// Gets or sets the VmId as an <see cref="InArgument"/> <see cref="Guid"/>
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        #endregion

        #region Helper properties

        /// <summary>
        /// Gets the management endpoint.
        /// </summary>
        /// <value>
        /// The management endpoint.
        /// </value>
        protected ManagementEndpoint Endpoint { get { return endpoint; } private set { endpoint = value; } }

        /// <summary>
        /// Gets the VCO event logger.
        /// </summary>
        /// <value>The VCO event logger.</value>
        protected EventLogger EventLogger { get { return eventLogger; } private set { eventLogger = value; } }

        /// <summary>
        /// Gets or sets the model entities context.
        /// </summary>
        /// <value>The model entities context.</value>
        protected ManagementModelEntities ModelEntitiesContext { get { return modelEntitiesContext; } set { modelEntitiesContext = value; } }

        // One activity definition can execute for several workflow instances at once, and Execute
        // runs through on one thread, so a run's values are kept per thread.
        [ThreadStatic]
        private static ManagementEndpoint endpoint;
        [ThreadStatic]
        private static EventLogger eventLogger;
        [ThreadStatic]
        private static ManagementModelEntities modelEntitiesContext;
        #endregion



        #region Methods executed prior to the Execute method
        /// <summary>
        /// Initializes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected void Initialize(ActivityContext context)
        {
            // Creates a fresh model context on every call, so each execution logs and queries
            // through its own context. Must run before EventLogger or ModelEntitiesContext are
            // used, and before any try/catch that logs through EventLogger.
            ModelEntitiesContext = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
            // The logger is tied to this run's VM id, so every event it writes is recorded against
            // that virtual machine.
            EventLogger = new EventLogger(ModelEntitiesContext, VirtualMachineId.Get(context));
        }

        /// <summary>
        /// Gets the endpoint from the VM's endpoint name property.
        /// </summary>
        /// <param name="modelEntitiesContext">The model entities context.</param>
        /// <param name="activityContext">The activity context.</param>
        protected void PrepareEndpoint(ManagementModelEntities modelEntitiesContext, ActivityContext activityContext)
        {
            // The selector reads through the context passed in, which need not be
            // ModelEntitiesContext.
            var endpointSelector = new EndpointSelector(modelEntitiesContext);

            // Required argument, so the designer rejects the activity when it is unbound; an unset
            // Guid would match no VM.
            Guid vmId = VirtualMachineId.Get(activityContext);

            //Get the endpoint name property for the VM
            VirtualMachineProperty endpointProperty = modelEntitiesContext
                .VirtualMachineProperties
                .Expand(property => property.VirtualMachine)
                .Where(property => property.VirtualMachine.VirtualMachineID == vmId)
                .Where(property => property.PropertyName.Equals("EvteTo.VCenterOrchestrator.EndpointName"))
                .FirstOrDefault();

            // endpointProperty is null when the VM has no endpoint-name property; what endpoint
            // results then is decided by GetRelevantEndpoint.
            Endpoint = endpointSelector.GetRelevantEndpoint(endpointProperty);
        }
        #endregion
    }
}
