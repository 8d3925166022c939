/*
 * Console entry point: reads the populatorConfiguration section from the application config file
 * and passes it to a DataPopulator, which populates the data.
 */
namespace WellaNor.Tools.DataUtil
{
    using Configuration;

    class Program
    {
        static void Main(string[] args)
        {
            PopulateRefArchData();
        }

        static void PopulateRefArchData()
        {
            // The explicit cast throws InvalidCastException if the section is registered with a
            // different handler type.
            var config = (PopulatorConfiguration)System.Configuration.ConfigurationManager.GetSection("populatorConfiguration");
            var dataPopulator = new DataPopulator(config);
            dataPopulator.PopulateData();
        }
    }
}
