using System.Globalization;

namespace WellaNor.AppServiceModel
{
    public static class AppServiceHelpers
    {
        /// <summary>
        /// The name a component's property travels under in the application service's properties:
        /// "ASCT-{component template id}.{property name}" (the management model strips the same prefix).
        /// </summary>
        public static string GeneratePropertyNameForComponent(int appServiceComponentTemplateId, string propertyName)
        {
            return string.Format(CultureInfo.InvariantCulture, "ASCT-{0}.{1}", appServiceComponentTemplateId, propertyName);
        }
    }
}
