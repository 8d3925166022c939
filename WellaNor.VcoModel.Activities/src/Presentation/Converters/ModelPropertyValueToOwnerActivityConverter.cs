using System;
using System.Activities.Presentation.Converters;
using System.Activities.Presentation.PropertyEditing;
using System.Globalization;
using System.Windows.Data;

namespace WellaNor.VcoModel.Activities.Presentation.Converters
{
    /// <summary>
    /// Converts a property value to the model item of the activity that owns its property.
    /// </summary>
    public class ModelPropertyValueToOwnerActivityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new ModelPropertyEntryToOwnerActivityConverter().Convert(((PropertyValue)value).ParentProperty, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
