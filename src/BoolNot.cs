/*
 * Value converter that inverts a boolean binding in both directions; a non-boolean value makes the
 * cast throw.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace alvonix.ecv.view {
public class BoolNot:IValueConverter {
	public object Convert(object value,Type target,object param,CultureInfo culture) {
		return !(bool)value;
	}
	public object ConvertBack(object value,Type target,object param,CultureInfo culture) {
		return !(bool)value;
	}
}
}
