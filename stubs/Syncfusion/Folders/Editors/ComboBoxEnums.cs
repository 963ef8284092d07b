// Stand-in for the Syncfusion.Editors.WinUI combo box enums that folder 001 (SfComboBox, DropDownListBase) uses and does not hold.
namespace Syncfusion.UI.Xaml.Editors
{
    public enum ComboBoxSelectionMode
    {
        Single,
        Multiple
    }

    public enum ComboBoxMultiSelectionDisplayMode
    {
        Delimiter,
        Token
    }

    public enum ComboBoxTextSearchMode
    {
        StartsWith,
        Contains
    }

    public enum ComboBoxTextHighlightMode
    {
        None
    }

    public enum ComboBoxAutoAppendType
    {
        SuggestionOnly,
        TextWithSelection,
        TextWithSuggestion
    }

    public enum ComboBoxSelectionChangeTrigger
    {
        Committed,
        Always
    }
}
