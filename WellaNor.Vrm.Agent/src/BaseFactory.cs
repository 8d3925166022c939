/*
 * Base for factories that read settings from a property bag; the parameterless constructor suits
 * new() constraints, with the bag assigned afterwards.
 */
namespace WellaNor.Vrm.Agent
{
    public class BaseFactory
    {
        public WellaNor.Vrm.Agent.Common.Utils.PropertyBagHelper PropertyBagHelper { get; set; }

        public BaseFactory()
        {
        }

        /// <summary>
        /// Runs the action only when the key exists, passing the raw unprocessed value;
        /// PropertyBagHelper must already be set.
        /// </summary>
        protected void ApplyPropertyValueToAction(string propertyName, System.Action<string> action)
        {
            if (PropertyBagHelper.KeyExists(propertyName))
            {
                action.Invoke(PropertyBagHelper.GetPropertyValueUnprocessed(propertyName));
            }
        }

        protected BaseFactory(WellaNor.Vrm.Agent.Common.Utils.PropertyBagHelper propertyBagHelper)
        {
            PropertyBagHelper = propertyBagHelper;
        }
    }
}
