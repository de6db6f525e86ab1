/*
 * An immutable pair of machine and file name, both fixed by the constructor.
 */
namespace alvonix.ecv.viewmodel {
public class SetupTemplate:ViewModel {
	public SetupTemplate(string machine,string fname) {
		this.machine=machine;
		this.fname=fname;
	}
	public string machine { get; }
	public string fname { get; }
}
}
