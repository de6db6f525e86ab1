/*
 * User control that edits a bound list of file names. One button opens a multi-file picker and
 * appends the results, and another removes the selected rows. Validation flags an empty list when
 * that is not allowed, and any path that does not exist. Each Label change rebuilds three
 * translated tooltips. Every notify call also raises a change for Error, so bound error displays
 * re-read the validation after each edit.
 */
using System.IO;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace alvonix.ecv.view {
public partial class FileListControl:System.Windows.Controls.UserControl,INotifyPropertyChanged,IDataErrorInfo {
	public readonly static DependencyProperty ItemsSourceProperty=DependencyProperty.Register(
		"ItemsSource",typeof(ObservableCollection<string>),typeof(FileListControl)
	);
	public readonly static DependencyProperty AllowEmptyProperty=DependencyProperty.Register(
		"AllowEmpty",typeof(bool),typeof(FileListControl)
	);
	public readonly static DependencyProperty LabelProperty=DependencyProperty.Register(
		"Label",typeof(string),typeof(FileListControl),new PropertyMetadata(OnLabelChanged)
	);
	public readonly static DependencyProperty FilterProperty=DependencyProperty.Register(
		"Filter",typeof(string),typeof(FileListControl)
	);

	public ObservableCollection<string> ItemsSource {
		get { return (ObservableCollection<string>)GetValue(ItemsSourceProperty); }
		set { SetValue(ItemsSourceProperty,value); notify("ItemsSource"); }
	}
	public bool AllowEmpty {
		get { return (bool)GetValue(AllowEmptyProperty); }
		set { SetValue(AllowEmptyProperty,value); }
	}
	public string Label {
		get { return (string)GetValue(LabelProperty); }
		set { SetValue(LabelProperty,value); }
	}
	public string Filter {
		get { return (string)GetValue(FilterProperty); }
		set { SetValue(FilterProperty,value); }
	}
	public string ListTip { get;set; }
	public string AddTip { get;set; }
	public string RemoveTip { get;set; }
	/// <summary>
	/// Runs on each Label change. The label is translated before it is formatted into each tooltip.
	/// The three tooltip properties are plain properties, so they are announced by hand.
	/// </summary>
	static void OnLabelChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
		FileListControl c=(FileListControl)d;
		c.ListTip=Translator.format("_List of {0} files.",Translator.format(c.Label));
		c.AddTip=Translator.format("_Add one or more {0} files to list.",Translator.format(c.Label));
		c.RemoveTip=Translator.format("_Remove selected {0} files from list.",Translator.format(c.Label));
		c.notify("ListTip");
		c.notify("AddTip");
		c.notify("RemoveTip");
	}
	public FileListControl() {
		InitializeComponent();
		AllowEmpty=true;
	}
	void addFile(object sender,RoutedEventArgs e) {
		// The picker starts in the folder of the first listed file, or with no start folder when
		// the list is empty.
		string path=ItemsSource.Count>0 ? ItemsSource[0] : "";
		string[] files=Browser.files(Label,Label,Filter,path);
		foreach(string f in files) ItemsSource.Add(f);
		notify("ItemsSource");
	}
	void removeFiles(object sender,RoutedEventArgs e) {
		ListBox list=(ListBox)FindName("FileNames");
		// Walks backwards so that removing an item does not shift the indexes still to be checked;
		// rows without a generated container are skipped.
		for(int i=list.Items.Count-1;i>=0;--i) {
			ListBoxItem item=(ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(i);
			if(item!=null && item.IsSelected) ItemsSource.RemoveAt(i);
		}
		list.Items.Refresh();
		notify("ItemsSource");
		notify("ItemsSourceProperty");
	}
	// Implementation of INotifyPropertyChanged
	public event PropertyChangedEventHandler PropertyChanged;
	void notify(string prop) {
		if(PropertyChanged!=null) {
			PropertyChanged(this,new PropertyChangedEventArgs(prop));
			PropertyChanged(this,new PropertyChangedEventArgs("Error"));
		}
	}
	// Implementation of IDataErrorInfo
	public string Error {
		get {
			if(this["ItemsSource"]!=null) return "Please check file names.";
			return null;
		}
	}
	/// <summary>
	/// Validates only ItemsSource. An empty list fails unless AllowEmpty is set; otherwise the
	/// first path that File.Exists rejects is reported, and null means valid.
	/// </summary>
	public string this[string prop] {
		get {
			if(prop!="ItemsSource") return null;
			if(ItemsSource.Count==0 && !AllowEmpty)
				return Translator.format("_At least one {0} is required.",Translator.format(Label));
			foreach(string f in ItemsSource) if(!File.Exists(f)) return Translator.format("_The file '{0}' does not exist.",f);
			return null;
		}
	}
}
/// <summary>
/// Binding rule that fails with a fixed message as soon as one file in the collection is missing.
/// </summary>
public class FileNameRule:ValidationRule {
	public override ValidationResult Validate(object obj,System.Globalization.CultureInfo culture) {
		Collection<string> files=(Collection<string>) obj;
		foreach(string f in files) if(!File.Exists(f)) return new ValidationResult(false,"Bad!");
		return ValidationResult.ValidResult;
	}
}
}
