/*
 * Autocomplete search behavior that never highlights a suggestion: GetHighlightIndex always
 * returns -1.
 */
using Syncfusion.UI.Xaml.Editors;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class AutoCompleteSearchBehaviorHelper : IAutoCompleteSearchBehavior
{
    public int GetHighlightIndex(SfAutoComplete source, AutoCompleteSearchInfo searchInfo)
    {
        return -1;
    }
}
