/*
 * Exercises the static helpers of ViewModel and the order in which GCodeOffset reports missing
 * fields.
 */
using System.IO;
using Xunit;
using alvonix.ecv.viewmodel;

public class ViewModelTests {
	[Fact]
	public void translateStripsTheKeyMarkerOnly() {
		Assert.Equal("Project Options",ViewModel.translate("_Project Options"));
		// Without a leading underscore, the string comes back unchanged.
		Assert.Equal("...",ViewModel.translate("..."));
		Assert.Null(ViewModel.translate(null));
	}
	[Fact]
	public void validFileNameRejectsBlankAndBadCharacters() {
		Assert.True(ViewModel.validFileName("sub/a.VcProject"));
		Assert.False(ViewModel.validFileName(" "));
		Assert.False(ViewModel.validFileName("a\0b"));
	}
	[Fact]
	public void relativePathFollowsTheSetting() {
		string dir=Directory.GetCurrentDirectory();
		string under=Path.Combine(dir,"sub","a.VcProject");
		string beside=Path.Combine(Path.GetDirectoryName(dir),"x");
		// The setting is static, so the finally block turns it off again for the other tests.
		ViewModel.useRelativePaths(false);
		Assert.Equal(under,ViewModel.relativePath(under));
		ViewModel.useRelativePaths(true);
		try {
			Assert.Equal(Path.Combine("sub","a.VcProject"),ViewModel.relativePath(under));
			// A sibling of the current directory shares every segment but the last, which gives
			// one .. step.
			Assert.Equal(Path.Combine("..","x"),ViewModel.relativePath(beside));
			Assert.Equal(".",ViewModel.relativePath(dir));
		}
		finally { ViewModel.useRelativePaths(false); }
	}
	[Fact]
	public void gCodeOffsetErrorNamesTheFirstEmptyField() {
		// GCodeOffsetControl reads the error through the base class.
		GCodeOffset off=new GCodeOffset();
		ViewModel vm=off;
		Assert.Equal("The subsystem is not set.",vm.Error);
		off.subsystem="Spindle";
		// csys is set too, which shows that comp is checked before csys.
		off.csys="G54";
		Assert.Equal("The component is not set.",vm.Error);
		off.comp="Tool";
		Assert.Null(vm.Error);
	}
}
