/*
 * Extends the machine factory for integration machines. After the ordinary machine is built, it
 * attaches a configuration factory that shares the same property bag and lets a subclass set
 * integration-only fields. The EPI variant fills those fields from two EPI keys.
 */
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent
{
    public abstract class IntegrationMachineFactory<TIntegrationMachine, TIntegrationConfigurationFactory>
        : MachineFactory<TIntegrationMachine, Disk, NetworkInterfaceCard>
        where TIntegrationMachine : IntegrationMachine<TIntegrationConfigurationFactory>, new()
        where TIntegrationConfigurationFactory : BaseFactory, new()
    {
        public TIntegrationConfigurationFactory IntegrationConfigurationFactory { get; set; }

        public IntegrationMachineFactory(WellaNor.Vrm.Agent.Common.Utils.PropertyBagHelper propertyBagHelper)
            : base(propertyBagHelper)
        {
            // Created through the new() constraint and given the bag by property, which is why
            // BaseFactory has a parameterless constructor; one instance is shared by every machine
            // this factory creates.
            IntegrationConfigurationFactory = new TIntegrationConfigurationFactory
                                                  {
                                                      PropertyBagHelper = propertyBagHelper
                                                  };
        }

        /// <summary>
        /// Runs the full base build first, then assigns the factory, then calls the hook, so the
        /// hook sees a fully built machine with its factory already set.
        /// </summary>
        public override TIntegrationMachine CreateMachine()
        {
            var machine = base.CreateMachine();

            machine.IntegrationConfigurationFactory = IntegrationConfigurationFactory;

            SetIntegrationMachineProperties(machine);

            return machine;
        }

        protected abstract void SetIntegrationMachineProperties(TIntegrationMachine machine);
    }

    public class EpiMachineFactory<TEpiMachine, TIntegrationConfigurationFactory> 
        : IntegrationMachineFactory<TEpiMachine, TIntegrationConfigurationFactory>
        where TEpiMachine : EpiMachine<TIntegrationConfigurationFactory>, new()
        where TIntegrationConfigurationFactory : BaseFactory, new()
    {
        public EpiMachineFactory(WellaNor.Vrm.Agent.Common.Utils.PropertyBagHelper propertyBagHelper) : base(propertyBagHelper)
        {
        }

        protected override void SetIntegrationMachineProperties(TEpiMachine machine)
        {
            // Unlike the optional readers in the base factory, these two read their values without
            // first checking KeyExists.
            machine.EpiServerName = PropertyBagHelper.GetPropertyValue("EPI.Server.Name");
            machine.EpiServerVDiskName = PropertyBagHelper.GetPropertyValue("EPI.Server.VDiskName");
        }
    }

   
}
