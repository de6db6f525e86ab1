/*
 * Opens each view modally in turn and prints the view-model state it leaves behind. Project
 * options and preferences each get their own dialog. The setup step stacks four controls in one
 * window, reusing the preferences object for the template control and handing the offset control
 * its choice lists directly.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using alvonix.ecv.view;
using alvonix.ecv.viewmodel;

/// <summary>
/// The calling program's part: makes the view-model objects, shows each view and prints what came
/// back.
/// </summary>
static class Program {
	/// <summary>
	/// WPF windows need a single-threaded apartment thread, so Main must carry this attribute.
	/// </summary>
	[STAThread]
	static void Main() {
		ProjectOptions opts=new ProjectOptions();
		// ShowDialog blocks until the dialog closes, so the line below prints opts as the dialog
		// left it.
		bool? ok=new ProjectOptionsDialog(opts).ShowDialog();
		Console.WriteLine("Project options: {0}; directory {1}, precursor {2}, run {3}, export {4}, save {5}",
			ok,opts.directory,opts.precursor,opts.run,opts.exportPart,opts.dlgSave);

		Preferences prefs=new Preferences();
		prefs.machines.Add("Mill");
		prefs.machines.Add("Lathe");
		ok=new PreferencesDialog(prefs).ShowDialog();
		Console.WriteLine("Preferences: {0}; directory {1}, tool library {2}, save {3}",
			ok,prefs.defProjDirectory,prefs.defToolLibSrc,prefs.dlgSave);

		SetupOptions setup=new SetupOptions();
		ObservableCollection<string> files=new ObservableCollection<string>();
		GCodeOffsetControl offsets=new GCodeOffsetControl {
			ItemsSource=new ObservableCollection<GCodeOffset>(),
			SubsystemList=new ObservableCollection<string> { "Spindle","Turret" },
			CompList=new ObservableCollection<string> { "Tool","Stock" },
			CSysList=new ObservableCollection<string> { "G54","G55" }
		};
		StackPanel panel=new StackPanel();
		panel.Children.Add(new SetupOptionsControl { DataContext=setup });
		// This is the same prefs object given to the preferences dialog, so the templates printed
		// below come from the object both views were given.
		panel.Children.Add(new SetupTemplateControl { DataContext=prefs });
		panel.Children.Add(new FileListControl { ItemsSource=files,Label="_NC program",Filter="*.nc" });
		panel.Children.Add(offsets);
		new Window { Title="_Setup",Content=panel,SizeToContent=System.Windows.SizeToContent.WidthAndHeight }.ShowDialog();
		Console.WriteLine("Setup options: template {0}, tool library source {1}, tool library {2}",
			setup.vcTemplate,setup.toolLibSrc,setup.vcToolLib);
		foreach(SetupTemplate t in prefs.setupTemplates) Console.WriteLine("Setup template: {0} on {1}",t.fname,t.machine);
		foreach(string f in files) Console.WriteLine("NC program: {0}",f);
		foreach(GCodeOffset o in offsets.ItemsSource) Console.WriteLine("G-code offset: {0} {1} {2}",o.subsystem,o.comp,o.csys);
		// A null Error prints as complete.
		Console.WriteLine("G-code offsets: {0}",offsets.Error ?? "complete");
	}
}
