/*
 * Dialog bound to ProjectOptions, with pickers for the output directory and the precursor project.
 */
using System.Windows;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public partial class ProjectOptionsDialog:Window {
	public ProjectOptionsDialog(ProjectOptions opts) {
		InitializeComponent();
		DataContext=opts;
		// Sets the view model's relative-path mode from these options before any picker can run.
		ViewModel.useRelativePaths(opts.relativePaths);
	}
	void browseDirectory(object sender,RoutedEventArgs e) {
		options().directory=Browser.folder("_Project Output Directory",options().directory);
	}
	void browsePrecursor(object sender,RoutedEventArgs e) {
		options().precursor=Browser.file("_Precursor Project","_Project file","*.VcProject",options().precursor);
	}
	void export(object sender,RoutedEventArgs e) {
		options().exportPart=true;
		save(sender,e);
	}
	/// <summary>
	/// The buttons chain: run sets run and then exports, export sets exportPart and then saves, and
	/// save sets dlgSave, returns true and closes.
	/// </summary>
	void run(object sender,RoutedEventArgs e) {
		options().run=true;
		export(sender,e);	// implies export
	}
	void save(object sender,RoutedEventArgs e) {
		options().dlgSave=true;
		DialogResult=true;
		Close();
	}
	ProjectOptions options() {
		return (ProjectOptions)DataContext;
	}
}
}
