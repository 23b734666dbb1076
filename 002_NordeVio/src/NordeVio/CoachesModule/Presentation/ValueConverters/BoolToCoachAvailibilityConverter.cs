using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace NordeVio.CoachesModule.Presentation.ValueConverters
{
    class BoolToCoachAvailibilityConverter : BaseConverter, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is bool))
                return "";

            if ((bool)value)
                return "Available";
            else
                return "Not available";
        }

        /// <summary>
        /// Конвертирует значение.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// Возвращает преобразованное значение.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is string))
                return false;

            return ((string)value == "Available");
        }
    }
}
