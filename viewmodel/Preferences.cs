using System.Collections.ObjectModel;

namespace alvonix.ecv.viewmodel {
public class Preferences:ViewModel {
	string _defProjDirectory;
	public string defProjDirectory { get => _defProjDirectory; set => set(ref _defProjDirectory,value); }
	public bool dlgSave { get; set; }
	ToolLibrarySource _defToolLibSrc;
	public ToolLibrarySource defToolLibSrc { get => _defToolLibSrc; set => set(ref _defToolLibSrc,value); }
	public ObservableCollection<SetupTemplate> setupTemplates { get; } = new ObservableCollection<SetupTemplate>();
	/// <summary>
	/// Filled by the caller. The first machine is given to each newly added setup template.
	/// </summary>
	public ObservableCollection<string> machines { get; } = new ObservableCollection<string>();
}
}
