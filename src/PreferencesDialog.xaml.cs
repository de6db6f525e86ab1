/*
 * Dialog that edits a Preferences object bound as its data context. It offers a directory picker
 * and a save button that marks the preferences as saved and closes the dialog.
 */
using System;
using System.Windows;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public partial class PreferencesDialog:Window {
	public PreferencesDialog(Preferences prefs) {
		InitializeComponent();
		defToolLibSrc.ItemsSource=Enum.GetValues(typeof(ToolLibrarySource));
		DataContext=prefs;
	}
	void browseDirectory(object sender,RoutedEventArgs e) {
		prefs().defProjDirectory=Browser.folder("_Project Directory",prefs().defProjDirectory);
	}
	void save(object sender,RoutedEventArgs e) {
		prefs().dlgSave=true;
		DialogResult=true;
		Close();
	}
	Preferences prefs() {
		return (Preferences)DataContext;
	}
}
}
