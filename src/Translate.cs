/*
 * Converter that passes a bound string through the view model's translation; a non-string value
 * reaches the translation as null.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace alvonix.ecv.view {
public class Translate:System.Windows.Data.IValueConverter {
	public object Convert(object value,Type target,object param,CultureInfo culture) {
		return Translator.translate(value as string);
	}
	public object ConvertBack(object value,Type target,object param,CultureInfo culture) {
		return "not implemented";
	}
}
}
