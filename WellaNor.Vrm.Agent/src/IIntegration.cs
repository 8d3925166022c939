/*
 * Provides base classes for integration services. A provider holds its configuration section and
 * its integration data. The EPI variant fills that data from the EPI configuration and leaves
 * registering and unregistering a machine to subclasses. An exception type is provided for EPI
 * failures.
 */
using WellaNor.Vrm.Agent.Common.Configuration;

namespace WellaNor.Vrm.Agent
{
    public class IntegrationServiceProvider<TIntegrationConfigurationSection, TIntegrationData>
    {
        private readonly TIntegrationConfigurationSection _integrationConfigurationSection;

        public IntegrationServiceProvider(TIntegrationConfigurationSection configurationSection)
        {
            _integrationConfigurationSection = configurationSection;
        }

        public TIntegrationConfigurationSection IntegrationConfigurationSection
        {
            get { return _integrationConfigurationSection; }
        }
   
        /// <summary>
        /// Only derived classes can assign the data; the EPI provider does so in its constructor.
        /// </summary>
        public TIntegrationData IntegrationData { get; protected set; }
    }

    public abstract class EpiIntegrationServiceProvider<TEpiMachine, TEpiIntegrationData>
        : IntegrationServiceProvider<EpiIntegrationConfigurationSection, TEpiIntegrationData>, IEpiIntegration<TEpiMachine>
        where TEpiIntegrationData : EpiIntegrationData, new()
    {
        public EpiIntegrationServiceProvider(EpiIntegrationConfigurationSection configurationSection) : base(configurationSection)
        {
            // Copies EpiType from the section, so the section must not be null here.
            this.IntegrationData = new TEpiIntegrationData
                                       {
                                           EpiType = configurationSection.EpiType,
                                       };
        }

        /// <summary>
        /// These signatures must stay compatible with IntegrationTask&lt;TEpiMachine&gt;, which the
        /// EPI agent builds from these methods.
        /// </summary>
        public abstract string EpiRegister(TEpiMachine machine);
        public abstract string EpiUnregister(TEpiMachine machine);
    }

    public class EpiIntegrationData
    {
        public EpiIntegrationData()
        {
        }

        public string EpiType { get; set; }
    }
    
    public class EpiIntegrationException : System.Exception {
        public EpiIntegrationException() {}
        public EpiIntegrationException(string message) : base(message) {}
        public EpiIntegrationException(string message, System.Exception innerException) : base(message, innerException) {}
    }

}
