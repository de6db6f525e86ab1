namespace alvonix.ecv.viewmodel {
public class GCodeOffset:ViewModel {
	string _subsystem,_comp,_csys;
	public string subsystem { get => _subsystem; set => set(ref _subsystem,value); }
	public string comp { get => _comp; set => set(ref _comp,value); }
	public string csys { get => _csys; set => set(ref _csys,value); }
	/// <summary>
	/// Names the first of subsystem, component and coordinate system that is still empty.
	/// </summary>
	public override string Error {
		get {
			if(string.IsNullOrEmpty(subsystem)) return translate("_The subsystem is not set.");
			if(string.IsNullOrEmpty(comp)) return translate("_The component is not set.");
			if(string.IsNullOrEmpty(csys)) return translate("_The coordinate system is not set.");
			return null;
		}
	}
}
}
