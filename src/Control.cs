/*
 * Base user control that translates its logical tree through Translator once it has loaded.
 */
using System.Windows;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view {
public class Control:System.Windows.Controls.UserControl {
	public Control() {
		this.Loaded+=this.onLoad;
	}
	void onLoad(object sender,RoutedEventArgs e) {
		Translator.translate(this);
	}
}
}
