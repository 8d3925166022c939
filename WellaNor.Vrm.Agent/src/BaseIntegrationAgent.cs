/*
 * Adapts BaseAgent to integrations that act on a machine object built by a factory from the work
 * item's property bag. When Integration is set, every task is offered to its ProcessAnyTask.
 * Subclasses can instead route tasks to ProcessSpecificTask with a delegate. Both paths build the
 * machine through CreateIntegrationMachineFromPropertyBag, which asks the subclass for a new
 * factory for each work item. The configuration section supplies the server setting and the sanity
 * check, and AddResources advertises the agent types and server that GetAgentTypes reads.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Common.Configuration;

namespace WellaNor.Vrm.Agent
{
    public abstract class BaseIntegrationAgent<TIntegrationMachine, TIntegrationMachineFactory, TIntegrationConfigurationSection, TIntegrationConfigurationFactory>
        : BaseAgent   where TIntegrationMachine : IntegrationMachine<TIntegrationConfigurationFactory>, new()
                      where TIntegrationMachineFactory : IntegrationMachineFactory<TIntegrationMachine,TIntegrationConfigurationFactory>
                      where TIntegrationConfigurationSection : BaseIntegrationConfigurationSection
                      where TIntegrationConfigurationFactory : BaseFactory, new()
    {
        private IGenericIntegration<TIntegrationMachine> _integration;
        public abstract string IntegrationAgentType { get; }
        public abstract string IntegrationType { get; }
        protected abstract TIntegrationMachineFactory GetIntegrationMachineFactory(PropertyBagHelper propertyBagHelper);

        public BaseIntegrationAgent(TIntegrationConfigurationSection config, Dictionary<string, string> arguments)
            : base(arguments)
        {
            IntegrationConfig = config;
        }

        public TIntegrationConfigurationSection IntegrationConfig { get; set; }
        public virtual string GenericIntegrationType
        {
            get { return null; }
        }
        /// <summary>
        /// Null by default and only a subclass can assign it; while it stays null, the generic task
        /// path is skipped.
        /// </summary>
        public IGenericIntegration<TIntegrationMachine> Integration
        {
            get { return _integration; }
            protected set { _integration = value; }
        }
        
		/// <summary>
		/// Always returns null, so no state-report validation is done at this level.
		/// </summary>
		public override StateReport ValidateStateReport(StateReport stateReport)
        {
            return null;
        }

        public override List<PhysicalNode> GetHostClusterList()
        {
            return new List<PhysicalNode>();
        }

        /// <summary>
        /// Always reports the target as available with an OK status.
        /// </summary>
        public override bool IsTargetAvailable(out Message messageResponse)
        {
            messageResponse = new Message();
            messageResponse.Status = MessageStatus.OK;
            return true;
        }

        
		public override bool CheckConfigurationSanity()
        {
            // Only checks that a configuration section was supplied; AddResources dereferences it
            // to read Server.
            return IntegrationConfig != null;
        }

        public override void AddResources(List<Resource> resources)
        {
            base.AddResources(resources);
            // AgentType entries go in this order: the integration agent type, then the optional
            // generic type, then the integration type. GetAgentTypes keeps this order.
            resources.Add(new Resource(ResourceNames.AgentType, IntegrationAgentType));
           
            if(GenericIntegrationType!=null)
            {
                resources.Add(new Resource(ResourceNames.AgentType,GenericIntegrationType));
            }               
            resources.Add(new Resource(ResourceNames.AgentType, IntegrationType));

            string server = IntegrationConfig.Server;
            // Blank values are normalised: "  " trims to empty and becomes null. A Server resource
            // is always added, but it carries null unless a non-blank name is set.
            if (server == null || server.Trim() == string.Empty)
            {
                server = null;
            }
            resources.Add(new Resource(ResourceNames.Server, server));

        }

        protected override WorkItemResponse ProcessWorkitem(WorkItem workItem, string task, PropertyBagHelper propertyBag)
        {
            if (Integration != null)
            {
                return ProcessGenericTask(workItem, task, propertyBag);
            }
            return null;
        }

        private WorkItemResponse ProcessGenericTask(WorkItem workItem, string task, PropertyBagHelper propertyBag)
        {
            // The machine is built before ProcessAnyTask runs, so the factory is called even for
            // tasks the integration turns down.
            var machine = CreateIntegrationMachineFromPropertyBag(propertyBag);
            string message;
            Dictionary<string, string> properties;
            if (!Integration.ProcessAnyTask(task, machine, out message, out properties))
            {
                // False means the integration does not know the task; returning null lets
                // BaseAgent report it as unrecognised.
                return null;
            }

            var response = CreateWorkItemResponse(workItem, true, message);
            response.Properties = properties;
            return response;
        }

        /// <summary>
        /// Always reports success. An exception from the delegate propagates up to
        /// BaseAgent.ProcessWorkitem, which turns it into a failed response.
        /// </summary>
        protected virtual WorkItemResponse ProcessSpecificTask(WorkItem workItem, PropertyBagHelper propertyBag, IntegrationTask<TIntegrationMachine> specificTask)
        {
            var machine = CreateIntegrationMachineFromPropertyBag(propertyBag);

            var message = specificTask(machine);

            return CreateWorkItemResponse(workItem, true, message);
        }

        protected virtual TIntegrationMachine CreateIntegrationMachineFromPropertyBag(PropertyBagHelper propertyBagHelper)
        {
            // Requests a new factory on every call, built from the current work item's property
            // bag.
            TIntegrationMachineFactory Factory = GetIntegrationMachineFactory(propertyBagHelper); 
            return Factory.CreateMachine();
        }
    }
}
