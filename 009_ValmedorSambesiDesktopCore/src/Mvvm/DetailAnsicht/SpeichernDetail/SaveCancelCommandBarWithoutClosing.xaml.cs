/*
 * Code-behind whose constructor loads the XAML markup of this command bar.
 */
namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public partial class SaveCancelCommandBarWithoutClosing
{
    public SaveCancelCommandBarWithoutClosing()
    {
        InitializeComponent();
    }
}
