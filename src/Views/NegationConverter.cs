/*
 * Inverts a boolean in both binding directions; a null or non-boolean value throws on the cast.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BrailleContractions.Views
{
	public class NegationConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
	}
}
