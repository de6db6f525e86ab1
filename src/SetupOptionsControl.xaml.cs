/*
 * Translated control that edits SetupOptions, with pickers for a template project and a tool
 * library file.
 */
using System;
using System.Windows;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public partial class SetupOptionsControl:Control {
	public SetupOptionsControl() {
		InitializeComponent();
		toolLibSrc.ItemsSource=Enum.GetValues(typeof(ToolLibrarySource));
	}
	void browseTemplate(object sender,RoutedEventArgs e) {
		opts.vcTemplate=Browser.file("_Setup Template","_Project file","*.VcProject",opts.vcTemplate);
	}
	void browseVcToolLib(object sender,RoutedEventArgs e) {
		opts.vcToolLib=Browser.file("_VERICUT Tool Library","_Tool library","*.tls",opts.vcToolLib);
	}
	/// <summary>
	/// DataContext is read on each use, so it must be a SetupOptions whenever a browse button is
	/// clicked.
	/// </summary>
	SetupOptions opts => (SetupOptions)DataContext;
}
}
