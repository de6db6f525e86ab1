/*
 * Converter that gives false only for the exact string "None"; any other value, including a
 * non-string, gives true.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace alvonix.ecv.view {
public class ToolLibActive:IValueConverter {
	public object Convert(object value,Type target,object param,CultureInfo culture) {
		string val=value as string;
		return val!="None";
	}
	public object ConvertBack(object val,Type tar,object param,CultureInfo c) {
		return "not implemented";
	}
}
}
