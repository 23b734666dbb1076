/*
 * Formats DateTime values as culture-specific text for WPF bindings and parses edited text back
 * into a DateTime. When the bound value has the wrong type, it substitutes an empty string or 1
 * January 1900.
 */
using Application = System.Windows.Application;
using CultureInfo = System.Globalization.CultureInfo;
using Type = System.Type;

namespace NordeVio.CoachesModule.Presentation.ValueConverters
{
    class DateTimeToStringConverter : BaseConverter, System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // turns out, you have to add an additional check here even if
            // your xaml binding indicates the parameter type. if a data template
            // has multiple instances binded to a list, it will not know which template
            // binds to which object and will break down if the object is not part
            // of the property
            if (!(value is System.DateTime))
                return "";

            // Uses the culture's general pattern, short date plus long time, and ConvertBack
            // parses with the same culture it receives.
            return ((System.DateTime)value).ToString(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string))
                return new System.DateTime(1900, 1, 1);

            return System.DateTime.Parse(value as string, culture);
        }
    }
}
