/*
 * Static helpers that show open-file, multi-file and folder pickers with translated titles and
 * filters, start them near an existing path, and return chosen paths passed through
 * ViewModel.relativePath. On cancel, file and folder return their input path and files returns an
 * empty array.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;

namespace alvonix.ecv.view {
public class Browser {
	public static string file(string title,string label,string ext,string fname) {
		Microsoft.Win32.OpenFileDialog d=new Microsoft.Win32.OpenFileDialog();
		d.Title=Translator.translate(title);
		d.Filter=Translator.translate(label)+"|"+ext;
		d.Filter+="|"+Translator.translate("_All files")+" (*.*)|*.*";
		d.FileName=fname;
		// The start folder is set only when the name passes validFileName and its folder exists;
		// otherwise the dialog uses its own default.
		if(viewmodel.ViewModel.validFileName(fname)) {
			string fdir=Path.GetDirectoryName(Path.GetFullPath(fname));
			if(Directory.Exists(fdir)) d.InitialDirectory=fdir;
		}
		if(d.ShowDialog()==true) fname=viewmodel.ViewModel.relativePath(d.FileName);
		return fname;
	}
	public static string[] files(string title,string label,string ext,string path) {
		Microsoft.Win32.OpenFileDialog d=new Microsoft.Win32.OpenFileDialog();
		d.Title=Translator.translate(title);
		d.Filter=Translator.translate(label)+"|"+ext;
		d.Filter+="|"+Translator.translate("_All files")+" (*.*)|*.*";
		d.Multiselect=true;
		if(viewmodel.ViewModel.validFileName(path)) {
			path=Path.GetDirectoryName(Path.GetFullPath(path));
			if(Directory.Exists(path)) d.InitialDirectory=path;
		}
		if(d.ShowDialog()==true) return Array.ConvertAll(d.FileNames,viewmodel.ViewModel.relativePath);
		return new string[0];
	}
	public static string folder(string title,string folder) {
		FolderBrowserDialog b=new FolderBrowserDialog();
		b.Description=Translator.translate(title);
		b.SelectedPath=folder;
		if(viewmodel.ViewModel.validFileName(folder)) {
			b.SelectedPath=Path.GetFullPath(folder);
			// A path to a missing folder is replaced by its parent, so the dialog opens on the
			// nearest level above it.
			if(!Directory.Exists(b.SelectedPath)) b.SelectedPath=Directory.GetParent(b.SelectedPath).FullName;
		}
		if(b.ShowDialog()==DialogResult.OK) folder=viewmodel.ViewModel.relativePath(b.SelectedPath);
		return folder;
	}
}
}
