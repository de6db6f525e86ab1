/*
 * Base window that comes to the front and translates its own text once it has loaded.
 */
using System.Windows;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view{
public class Window:System.Windows.Window {
	public Window() {
		this.Loaded+=this.onLoad;
	}
	void onLoad(object sender,RoutedEventArgs e) {
		// Bring window to front.
		this.Topmost=true;
		this.Topmost=false;
		Translator.translate(this);
	}
}
}
