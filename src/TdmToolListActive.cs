/*
 * One-way converter that yields true only when the bound ToolLibrarySource is TdmSource; any other
 * value gives false.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public class TdmToolListActive:IValueConverter {
	public object Convert(object value,Type target,object param,CultureInfo culture) {
		ToolLibrarySource src=(ToolLibrarySource)value;
		return src==ToolLibrarySource.TdmSource;
	}
	public object ConvertBack(object val,Type target,object param,CultureInfo culture) {
		return "not implemented";
	}
}
}
