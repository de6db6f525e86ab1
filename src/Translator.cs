/*
 * Translates interface text through the view model in three ways: single strings, format strings
 * whose pattern is translated before the arguments are inserted, and whole logical trees. In a
 * tree walk, literal window titles, tooltips, content, headers and text are replaced. Values set
 * through a data binding are skipped, so the bindings keep working.
 */
namespace alvonix.ecv.view{
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using alvonix.ecv.viewmodel;

public class Translator {
	public static string translate(string s) {
		return ViewModel.translate(s);
	}
	public static string format(string fmt,params object[] args) {
		return string.Format(translate(fmt),args);
	}
	/// <summary>
	/// Children are handled before the node itself, recursing into each child that is a
	/// DependencyObject.
	/// </summary>
	public static void translate(DependencyObject node) {
		foreach(object child in LogicalTreeHelper.GetChildren(node))
			if(child is DependencyObject) translate(child as DependencyObject);
		if(node is ItemsControl) translate((node as ItemsControl).ItemTemplate);
		if(node is FrameworkElement) translate(node as FrameworkElement);
		if(node is Window) {
			Window win=node as Window;
			// An empty or data-bound window title is left as it is.
			if(!string.IsNullOrEmpty(win.Title) && !BindingOperations.IsDataBound(win,Window.TitleProperty)) win.Title=translate(win.Title);
		}
	}
	static void translate(DataTemplate tmplt) {
	}
	private static void translate(FrameworkElement node) {
		if(node==null) return;
		// Non-string tooltips, such as elements or bound objects, and data-bound strings are left
		// untouched, so a binding keeps showing its source.
		if(node.ToolTip is string && !BindingOperations.IsDataBound(node,FrameworkElement.ToolTipProperty)) node.ToolTip=translate(node.ToolTip as string);
		if(node is ContentControl) {
			ContentControl c=node as ContentControl;
			// Headered controls are also ContentControls, so both their content and their header
			// get translated.
			if(c.Content is string && !BindingOperations.IsDataBound(c,ContentControl.ContentProperty)) c.Content=translate(c.Content as string);
			HeaderedContentControl c2=node as HeaderedContentControl;
			if(c2!=null && c2.Header is string && !BindingOperations.IsDataBound(c2,HeaderedContentControl.HeaderProperty)) c2.Header=translate(c2.Header as string);
		}
		else if(node is TextBlock) {
			TextBlock t=node as TextBlock;
			if(t.Text!=null && !BindingOperations.IsDataBound(t,TextBlock.TextProperty)) t.Text=translate(t.Text);
		}
	}
}
}
