/*
 * Code-behind for the checklist filter sidebar; its constructor only builds the XAML-defined
 * component tree.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten
{
  public sealed partial class ChecklisteDurchfuehrenListeFilter : ContentSidebarView
  {
    public ChecklisteDurchfuehrenListeFilter()
    {
      this.InitializeComponent();
    }
  }
}
