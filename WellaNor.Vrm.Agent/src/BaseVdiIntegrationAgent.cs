/*
 * Specialises the integration agent for VDI. It handles register and unregister tasks through an
 * IVdiIntegration and builds VdiMachine instances with a VdiMachineFactory from the property bag.
 * It advertises the VDI integration agent type and the VdiType from its configuration section.
 */
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.BaseModel;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Common.Configuration;

namespace WellaNor.Vrm.Agent
{
    public class BaseVdiIntegrationAgent<TVdiMachine, TIntegrationConfigurationFactory> : 
        BaseIntegrationAgent<TVdiMachine, VdiMachineFactory<TVdiMachine, TIntegrationConfigurationFactory>, VdiIntegrationConfigurationSection, TIntegrationConfigurationFactory>,
        IVdiIntegrationAgent<TVdiMachine>
        where TVdiMachine : VdiMachine<TIntegrationConfigurationFactory>, new()
        where TIntegrationConfigurationFactory : BaseFactory, new()
    {
        private IVdiIntegration<TVdiMachine> _vdiIntegration;

        public BaseVdiIntegrationAgent(VdiIntegrationConfigurationSection vdiConfig, IVdiIntegration<TVdiMachine> vdiIntegration, Dictionary<string, string> arguments)
            : base(vdiConfig, arguments)
        {
            VdiIntegration = vdiIntegration;
        }

        /// <summary>
        /// Uses CommonSettings.VdiIntegration as the configuration section.
        /// </summary>
        public BaseVdiIntegrationAgent(IVdiIntegration<TVdiMachine> vdiIntegration, Dictionary<string, string> arguments)
            : this(CommonSettings.VdiIntegration, vdiIntegration, arguments)
        {
        }

        /// <summary>
        /// Passes null as the VDI integration and falls back to the common settings section. A
        /// subclass must assign VdiIntegration before the sanity check can pass or the register
        /// tasks can run.
        /// </summary>
        protected BaseVdiIntegrationAgent(Dictionary<string, string> arguments)
            : this(null, arguments)
        {
        }

        public override string IntegrationAgentType
        {
            get { return ResourceValues.AgentTypes.VdiIntegration; }
        }

        public override string IntegrationType
        {
            get { return IntegrationConfig.VdiType; }
        }

        public IVdiIntegration<TVdiMachine> VdiIntegration
        {
            get { return _vdiIntegration; }
            protected set { _vdiIntegration = value; }
        }

        public override bool CheckConfigurationSanity()
        {
            return VdiIntegration != null && base.CheckConfigurationSanity();
        }

        protected override WorkItemResponse ProcessWorkitem(WorkItem workItem, string task, PropertyBagHelper propertyBag)
        {
            // BaseAgent has already lowercased the task, so "VdiRegister" matches here. This
            // override replaces the parent's, so Integration.ProcessAnyTask is never consulted;
            // any other task returns null and is reported as unrecognised.
            switch (task)
            {
                case "vdiregister":
                    return ProcessSpecificTask(workItem, propertyBag, VdiIntegration.VdiRegister);
                case "vdiunregister":
                    return ProcessSpecificTask(workItem, propertyBag, VdiIntegration.VdiUnregister);
                default:
                    return null;
            }
        }

        protected override VdiMachineFactory<TVdiMachine, TIntegrationConfigurationFactory> GetIntegrationMachineFactory(PropertyBagHelper propertyBagHelper)
        {
            // Creates a new factory for each work item, bound to that item's property bag.
            return new VdiMachineFactory<TVdiMachine, TIntegrationConfigurationFactory>(propertyBagHelper);
        }
    }
}
