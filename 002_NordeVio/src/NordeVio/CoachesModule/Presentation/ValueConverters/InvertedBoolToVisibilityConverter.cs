/*
 * Maps a boolean to WPF visibility in inverted form, so true hides an element and false shows it,
 * and maps visibility back to a boolean for two-way bindings.
 */
using Application = System.Windows.Application;
using Visibility = System.Windows.Visibility;
using CultureInfo = System.Globalization.CultureInfo;
using Type = System.Type;

namespace NordeVio.CoachesModule.Presentation.ValueConverters
{
    class InvertedBoolToVisibilityConverter : BaseConverter, System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // turns out, you have to add an additional check here even if
            // your xaml binding indicates the parameter type. if a data template
            // has multiple instances binded to a list, it will not know which template
            // binds to which object and will break down if the object is not part
            // of the property
            if (!(value is bool))
                return Visibility.Collapsed;

            // Collapsed rather than Hidden is used, so a hidden element takes no layout space.
            return ((bool)value == true) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // as for this converter, ConvertBack is not critical but it would be nice
            // to add as we make sure it doesnt break if we ever want to change to TwoWay at some point
            if (!(value is Visibility))
                return false;

            // Visible gives false, while Hidden, Collapsed or any other value gives true, so true
            // converted to Collapsed comes back as true.
            switch ((Visibility)value)
            {
                case Visibility.Visible:
                    return false;
                case Visibility.Hidden:
                case Visibility.Collapsed:
                default:
                    return true;
            }
        }
    }
}
