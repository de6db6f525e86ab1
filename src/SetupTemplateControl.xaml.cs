/*
 * Edits the setup template list in the Preferences object bound as this control's DataContext.
 * Adding pairs each browsed project file with the first machine, or "(None)" when there is none.
 */
using System.Windows;
using System.Windows.Controls;
using alvonix.ecv.viewmodel;

namespace alvonix.ecv.view
{
  public partial class SetupTemplateControl: UserControl
  {
    public SetupTemplateControl ()
    {
      InitializeComponent ();
      BrowseTitle = "_Setup Template";
      BrowseType = "_Project file";
    }
    
    public string BrowseTitle { get; set; }
    public string BrowseType { get; set; }
    
    void addTemplates (object sender, RoutedEventArgs e)
    {
      string projFile = "";
      // The browser starts from the first template's file when one exists; otherwise it gets an
      // empty string.
      if (prefs().setupTemplates.Count > 0)
        projFile = prefs().setupTemplates[0].fname;
      string[] newtemps = Browser.files(BrowseTitle, BrowseType, "*.VcProject",
                                        projFile);
      string machine = prefs().machines.Count > 0 ? prefs().machines[0] : "(None)";
      foreach (string temp in newtemps)
        prefs().setupTemplates.Add(new SetupTemplate(machine, temp));
    }
    
    void removeTemplates (object sender, RoutedEventArgs e)
    {
      ListBox lb = (ListBox)this.FindName ("SetupTemplates");
      // Walks backwards so each RemoveAt leaves the indices still to be visited unshifted.
      for (int i = lb.Items.Count - 1; i >= 0; i--) {
        ListBoxItem lbi =
          (ListBoxItem)lb.ItemContainerGenerator.ContainerFromIndex (i);
        // Rows without a generated container are skipped, even if selected.
        if ((lbi != null) && lbi.IsSelected)
          prefs().setupTemplates.RemoveAt (i);
      }
      lb.Items.Refresh ();
    }
    
    /// <summary>
    /// The cast throws unless DataContext is a Preferences.
    /// </summary>
    Preferences prefs() { return (Preferences)DataContext; }
  }
}
