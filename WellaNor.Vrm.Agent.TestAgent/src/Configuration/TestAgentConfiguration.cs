/*
 * Loads the TestAgentSection stored under a fixed section name, passing the given configuration
 * file name through to CustomConfigurationSection.
 */
using WellaNor.Vrm.Agent.Common.Configuration;

namespace WellaNor.Vrm.Configuration
{
	public class TestAgentConfiguration
	{
		public static TestAgentSection GetTestAgentSection(string configurationFilename)
		{
			const string SectionName = "WellaNor.Vrm.Agent.TestAgent";

			return CustomConfigurationSection.GetSection<TestAgentSection>(SectionName, configurationFilename);
		}
	}
}
