using System;
using System.Windows.Data;

namespace ZenleZo.EmployeeManagement
{
    /// <summary>
    /// Represents a XAML converter for converted commission rates.
    /// </summary>
    public class CommissionRatePercentageConverter : IValueConverter
    {
        /// <summary>
        /// Converts an employee's commission rate decimal value to a percentage value.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The parameter of the conversion.</param>
        /// <param name="culture">The culture of the current thread.</param>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            decimal commissionRate = decimal.Parse(value.ToString());
            return (commissionRate * 100);
        }

        /// <summary>
        /// Converts an employee's commission rate percentage value back to a decimal value.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The parameter of the conversion.</param>
        /// <param name="culture">The culture of the current thread.</param>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string decimalString = value.ToString().TrimEnd(' ', '%');
            return (decimal.Parse(decimalString) / 100);
        }
    }
}
