/*
 * One-way converter that yields true only when the bound ToolLibrarySource is VcSource; a null
 * value makes the unboxing cast throw.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public class VcToolLibActive:IValueConverter {
	public object Convert(object value,Type target,object param,CultureInfo culture) {
		ToolLibrarySource src=(ToolLibrarySource)value;
		return src==ToolLibrarySource.VcSource;
	}
	public object ConvertBack(object val,Type tar,object param,CultureInfo c) {
		return "not implemented";
	}
}
}
