// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Editors.SfMaskedTextBox: base of ValmedorSfMaskedTextBox; no
// caller sets a mask, so it is a plain text box.
using Microsoft.UI.Xaml.Controls;

namespace Syncfusion.UI.Xaml.Editors;

public class SfMaskedTextBox : TextBox
{
}
