/*
 * Project settings: directory and precursor notify through the base set helper, while the four
 * flags raise no notification.
 */
namespace alvonix.ecv.viewmodel {
public class ProjectOptions:ViewModel {
	string _directory,_precursor;
	public string directory { get => _directory; set => set(ref _directory,value); }
	public string precursor { get => _precursor; set => set(ref _precursor,value); }
	public bool exportPart { get; set; }
	public bool run { get; set; }
	public bool dlgSave { get; set; }
	public bool relativePaths { get; set; }
}
}
