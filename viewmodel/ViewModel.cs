using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace alvonix.ecv.viewmodel {
/// <summary>
/// Base of the view-model objects: change notification for bound properties, no errors unless a
/// subclass reports one, and the static helpers the views call.
/// </summary>
public class ViewModel:INotifyPropertyChanged,IDataErrorInfo {
	static bool relative;
	/// <summary>
	/// UI text keys start with '_'. There is no language catalogue, so the text is the key without
	/// the marker. Other strings, and null, come back as they are.
	/// </summary>
	public static string translate(string s) {
		return s!=null && s.StartsWith("_") ? s.Substring(1) : s;
	}
	public static bool validFileName(string fname) {
		return !string.IsNullOrWhiteSpace(fname) && fname.IndexOfAny(Path.GetInvalidPathChars())<0;
	}
	public static void useRelativePaths(bool on) {
		relative=on;
	}
	/// <summary>
	/// When relative paths are on, an absolute path on the current directory's root becomes relative
	/// to the current directory. Anything else comes back unchanged.
	/// </summary>
	public static string relativePath(string path) {
		if(!relative) return path;
		string dir=Directory.GetCurrentDirectory();
		StringComparison cmp=Path.DirectorySeparatorChar=='\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
		if(!string.Equals(Path.GetPathRoot(path),Path.GetPathRoot(dir),cmp)) return path;
		char[] seps={Path.DirectorySeparatorChar,Path.AltDirectorySeparatorChar};
		string[] from=dir.Split(seps,StringSplitOptions.RemoveEmptyEntries);
		string[] to=Path.GetFullPath(path).Split(seps,StringSplitOptions.RemoveEmptyEntries);
		int common=0;
		while(common<from.Length && common<to.Length && string.Equals(from[common],to[common],cmp)) ++common;
		string[] parts=Enumerable.Repeat("..",from.Length-common).Concat(to.Skip(common)).ToArray();
		return parts.Length==0 ? "." : string.Join(Path.DirectorySeparatorChar.ToString(),parts);
	}
	// Implementation of INotifyPropertyChanged
	public event PropertyChangedEventHandler PropertyChanged;
	protected void set<T>(ref T field,T value,[CallerMemberName] string prop=null) {
		field=value;
		PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(prop));
	}
	// Implementation of IDataErrorInfo
	public virtual string Error => null;
	public string this[string prop] => null;
}
}
