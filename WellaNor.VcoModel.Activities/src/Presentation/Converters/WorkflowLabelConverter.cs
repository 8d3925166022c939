using System;
using System.Globalization;
using System.Windows.Data;
using WellaNor.VcoModel.Common;

namespace WellaNor.VcoModel.Activities.Presentation.Converters
{
    /// <summary>
    /// Converter to convert the label for the Target Workflow activity depending on the input binding
    /// </summary>
    public class WorkflowLabelConverter : IValueConverter
    {
        /// <summary>
        /// Converts the input value to text
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, non-string and empty values all fall through to the placeholder prompt.
            if (!String.IsNullOrEmpty(value as string))
            {
                return value;
            }
            return VcoStrings.SelectVcoWorkflow;
        }

        /// <summary>
        /// Converts back from the Text value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way converter; nothing is written back to the source.
            return null;
        }
    }
}
