using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.Editors;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

/// <summary>
/// Auto-complete that also takes free text: Text follows a chosen suggestion or the submitted input,
/// so a value missing from the suggestions can still be entered.
/// </summary>
public class ValmedorSfAutoComplete : SfAutoComplete
{
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(ValmedorSfAutoComplete), new PropertyMetadata(null));

    public ValmedorSfAutoComplete()
    {
        SelectionChanged += (_, _) => Text = SelectedItem?.ToString();
        InputSubmitted += (_, args) => Text = args.Text;
    }

    public new string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}
