/*
 * Code-behind for the checklist list command bar; its constructor only builds the XAML-defined
 * component tree.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten
{
  public sealed partial class ChecklisteDurchfuehrenListeCommandBar : CommandBarView
  {
    public ChecklisteDurchfuehrenListeCommandBar()
    {
      this.InitializeComponent();
    }
  }
}
