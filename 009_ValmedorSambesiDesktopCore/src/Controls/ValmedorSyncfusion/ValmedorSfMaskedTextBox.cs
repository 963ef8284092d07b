/*
 * Subclasses the Syncfusion masked text box without adding any behavior.
 */
using Syncfusion.UI.Xaml.Editors;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

public class ValmedorSfMaskedTextBox : SfMaskedTextBox
{
    public ValmedorSfMaskedTextBox()
    {
    }
}
