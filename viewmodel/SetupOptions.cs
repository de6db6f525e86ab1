/*
 * Setup choices, each raising PropertyChanged through the base set helper whenever it is assigned.
 */
namespace alvonix.ecv.viewmodel {
public class SetupOptions:ViewModel {
	string _vcTemplate,_vcToolLib;
	public string vcTemplate { get => _vcTemplate; set => set(ref _vcTemplate,value); }
	public string vcToolLib { get => _vcToolLib; set => set(ref _vcToolLib,value); }
	ToolLibrarySource _toolLibSrc;
	public ToolLibrarySource toolLibSrc { get => _toolLibSrc; set => set(ref _toolLibSrc,value); }
}
}
