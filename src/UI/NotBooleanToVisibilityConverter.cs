using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace iTFF.WPF.UI
{
    /// <summary>
    /// Return Visibility.Collapsed for true and Visibility.Visible for false.
    /// </summary>
    internal class NotBooleanToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a bool, including null, is treated as false and so yields
            // Visible.
            bool b = false;
            if (value is bool)
                b = (bool)value;
            else if (value is bool?)
            {
                bool? tmp = (bool?)value;
                // A boxed nullable arrives as a plain bool or as null, so a null value falls back
                // to false here.
                b = tmp.HasValue ? tmp.Value : false;
            }

            // Inverted mapping: true hides the element and false shows it.
            return b ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Collapsed maps back to true; Visible, Hidden and non-Visibility values all give
            // false.
            return (value is Visibility && (Visibility)value == Visibility.Collapsed);
        }
    }
}
