/*
 * User control that edits a bound list of GCodeOffset entries and exposes subsystem, component and
 * coordinate-system name lists as bindable properties. Adding appends an offset with default
 * values, and removing deletes the selected rows. Both actions raise a change for ItemsSource and
 * for Error. Validation comes from the offsets themselves, through Error.
 */
using System.Windows;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public partial class GCodeOffsetControl:System.Windows.Controls.UserControl,INotifyPropertyChanged,IDataErrorInfo {
	public readonly static DependencyProperty ItemsSourceProperty=DependencyProperty.Register(
		"ItemsSource",typeof(ObservableCollection<GCodeOffset>),typeof(GCodeOffsetControl)
	);
	public readonly static DependencyProperty SubsystemListProperty=DependencyProperty.Register(
		"SubsystemList",typeof(ObservableCollection<string>),typeof(GCodeOffsetControl)
	);
	public readonly static DependencyProperty CompListProperty=DependencyProperty.Register(
		"CompList",typeof(ObservableCollection<string>),typeof(GCodeOffsetControl)
	);
	public readonly static DependencyProperty CSysListProperty=DependencyProperty.Register(
		"CSysList",typeof(ObservableCollection<string>),typeof(GCodeOffsetControl)
	);

	public ObservableCollection<GCodeOffset> ItemsSource {
		get { return (ObservableCollection<GCodeOffset>)GetValue(ItemsSourceProperty); }
		set { SetValue(ItemsSourceProperty,value); }
	}
	public ObservableCollection<string> SubsystemList {
		get { return (ObservableCollection<string>)GetValue(SubsystemListProperty); }
		set { SetValue(SubsystemListProperty,value); }
	}
	public ObservableCollection<string> CompList {
		get { return (ObservableCollection<string>)GetValue(CompListProperty); }
		set { SetValue(CompListProperty,value); }
	}
	public ObservableCollection<string> CSysList {
		get { return (ObservableCollection<string>)GetValue(CSysListProperty); }
		set { SetValue(CSysListProperty,value); }
	}
	public GCodeOffsetControl() {
		InitializeComponent();
	}
	void addOffset(object sender,RoutedEventArgs e) {
		// New entries start with default values and go at the end of the list.
		ItemsSource.Add(new GCodeOffset());
		notify("ItemsSource");
	}
	void removeOffsets(object sender,RoutedEventArgs e) {
		ListBox list=(ListBox)FindName("GCodeOffsets");
		// Going backwards keeps the remaining indexes valid while items are removed; rows without
		// a generated container are left in place.
		for(int i=list.Items.Count-1;i>=0;--i) {
			ListBoxItem item=(ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(i);
			if(item!=null && item.IsSelected) ItemsSource.RemoveAt(i);
		}
		notify("ItemsSource");
	}
	// Implementation of INotifyPropertyChanged
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Raising Error alongside each property makes bound error displays recompute after every add
	/// or remove.
	/// </summary>
	void notify(string prop) {
		if(PropertyChanged!=null) {
			PropertyChanged(this,new PropertyChangedEventArgs(prop));
			PropertyChanged(this,new PropertyChangedEventArgs("Error"));
		}
	}
	// Implementation of IDataErrorInfo
	public string Error {
		get {
			// Reports the first non-blank error among the offsets, in list order.
			foreach(GCodeOffset off in ItemsSource) {
				string diag=off.Error;
				if(!string.IsNullOrWhiteSpace(diag)) return diag;
			}
			return null;
		}
	}
	/// <summary>
	/// Per-property validation reports nothing; errors surface only through Error.
	/// </summary>
	public string this[string prop] {
		get {
			return null;
		}
	}
}
}
