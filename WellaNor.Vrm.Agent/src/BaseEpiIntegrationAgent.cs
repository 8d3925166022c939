/*
 * Specializes the generic integration agent for EPI work. It supplies EPI-specific factory types,
 * reports the agent and integration type, and sends two EPI task names to the injected EPI
 * integration, passing every other task to the base agent. The integration is held in one field
 * that the sanity check requires. Each work item gets a fresh machine factory built from that
 * item's property bag.
 */
using System.Collections.Generic;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Utils;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Utils;

namespace WellaNor.Vrm.Agent
{
    public class BaseEpiIntegrationAgent<TEpiMachine, TIntegrationConfigurationFactory> 
        : BaseIntegrationAgent<TEpiMachine, EpiMachineFactory<TEpiMachine, TIntegrationConfigurationFactory>, EpiIntegrationConfigurationSection, TIntegrationConfigurationFactory>, IEpiIntegrationAgent<TEpiMachine>
        where TEpiMachine : EpiMachine<TIntegrationConfigurationFactory>, new()
        where TIntegrationConfigurationFactory : BaseFactory, new()
    {
        private IEpiIntegration<TEpiMachine> _epiIntegration;
        
        public BaseEpiIntegrationAgent(EpiIntegrationConfigurationSection epiConfig, IEpiIntegration<TEpiMachine> epiIntegration, Dictionary<string, string> arguments)
            : base(epiConfig, arguments)
        {
            EpiIntegration = epiIntegration;
        }

        public BaseEpiIntegrationAgent(IEpiIntegration<TEpiMachine> epiIntegration, Dictionary<string, string> arguments)
            : this(CommonSettings.EpiIntegration, epiIntegration, arguments)
        {
        }

        /// <summary>
        /// Leaves EpiIntegration null, so a subclass must assign it through the protected setter
        /// before CheckConfigurationSanity can pass.
        /// </summary>
        protected BaseEpiIntegrationAgent(Dictionary<string,string> arguments)
            : this(null, arguments)
        {
        }

        public override string IntegrationAgentType
        {
            get { return ResourceValues.AgentTypes.EpiIntegration; }
        }

        public override string IntegrationType
        {
            get { return IntegrationConfig.EpiType; }
        }

        public IEpiIntegration<TEpiMachine> EpiIntegration
        {
            get { return _epiIntegration; }
            protected set { _epiIntegration = value; }
        }

        public override bool CheckConfigurationSanity()
        {
            // Short-circuits: when no integration is set, the base check never runs and the result
            // is false.
            return EpiIntegration != null && base.CheckConfigurationSanity();
        }

        protected override WorkItemResponse ProcessWorkitem(WorkItem workItem, string task, PropertyBagHelper propertyBag)
        {
            // Task names match exactly and case-sensitively, so a differently cased name such as
            // "EpiRegister" falls through to the base agent.
            switch (task)
            {
                case "epiregister":
                    return ProcessSpecificTask(workItem, propertyBag, new IntegrationTask<TEpiMachine>(EpiIntegration.EpiRegister));
                case "epiunregister":
                    return ProcessSpecificTask(workItem, propertyBag, new IntegrationTask<TEpiMachine>(EpiIntegration.EpiUnregister));
            }

            return base.ProcessWorkitem(workItem, task, propertyBag);
        }

        protected override EpiMachineFactory<TEpiMachine, TIntegrationConfigurationFactory> GetIntegrationMachineFactory(PropertyBagHelper propertyBagHelper)
        {
            // Builds a new factory on every call, bound to the given property bag, so machine
            // values come from the current work item.
            return new EpiMachineFactory<TEpiMachine, TIntegrationConfigurationFactory>(propertyBagHelper);
        }
        
    }
}
