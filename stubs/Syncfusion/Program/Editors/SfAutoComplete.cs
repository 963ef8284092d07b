// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Editors.SfAutoComplete (with its selection and input event
// arguments and the search behaviour interface): a text box that suggests the items of ItemsSource containing
// the typed text; a chosen suggestion is selected, other submitted text raises InputSubmitted.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace Syncfusion.UI.Xaml.Editors;

/// <summary>
/// Stands in for the autocomplete box with an AutoSuggestBox above a row of token buttons. Each
/// keystroke filters ItemsSource by each item's string form and leaves out items already in
/// SelectedItems. A submitted query selects the chosen suggestion, or, when InputSubmitted leaves
/// Handled false, the first item whose string equals the text. Single mode sets SelectedItem and
/// raises SelectionChanged itself. Multiple mode adds to SelectedItems, whose CollectionChanged
/// handler redraws the tokens and raises SelectionChanged.
/// </summary>
public class SfAutoComplete : Control
{
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(SfAutoComplete), new PropertyMetadata(null));

    public static readonly DependencyProperty SelectionModeProperty =
        DependencyProperty.Register(nameof(SelectionMode), typeof(AutoCompleteSelectionMode), typeof(SfAutoComplete), new PropertyMetadata(AutoCompleteSelectionMode.Single));

    public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(SfAutoComplete), new PropertyMetadata(null));

    private AutoSuggestBox _input;
    private ItemsControl _tokens;

    public SfAutoComplete()
    {
        Template = (ControlTemplate)XamlReader.Load(
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
            "<StackPanel Spacing=\"4\"><ItemsControl x:Name=\"PART_Tokens\"><ItemsControl.ItemsPanel><ItemsPanelTemplate>" +
            "<StackPanel Orientation=\"Horizontal\" Spacing=\"4\"/></ItemsPanelTemplate></ItemsControl.ItemsPanel></ItemsControl>" +
            "<AutoSuggestBox x:Name=\"PART_Input\"/></StackPanel></ControlTemplate>");
        SelectedItems.CollectionChanged += OnSelectedItemsChanged;
    }

    public event EventHandler<AutoCompleteSelectionChangedEventArgs> SelectionChanged;

    public event EventHandler<AutoCompleteInputSubmittedEventArgs> InputSubmitted;

    public object ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public AutoCompleteSelectionMode SelectionMode
    {
        get => (AutoCompleteSelectionMode)GetValue(SelectionModeProperty);
        set => SetValue(SelectionModeProperty, value);
    }

    public object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    /// <summary>The selected items (Multiple mode); every change raises SelectionChanged.</summary>
    public AutoCompleteSelectedItems SelectedItems { get; } = new();

    /// <summary>The text typed into the box.</summary>
    public string Text => _input?.Text ?? string.Empty;

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (_input is not null)
        {
            _input.TextChanged -= OnTextChanged;
            _input.QuerySubmitted -= OnQuerySubmitted;
        }

        _input = GetTemplateChild("PART_Input") as AutoSuggestBox;
        _tokens = GetTemplateChild("PART_Tokens") as ItemsControl;
        if (_input is not null)
        {
            _input.TextChanged += OnTextChanged;
            _input.QuerySubmitted += OnQuerySubmitted;
        }

        UpdateTokens();
    }

    private void OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        if (args.Reason != AutoSuggestionBoxTextChangeReason.UserInput)
        {
            return;
        }

        var text = sender.Text ?? string.Empty;
        sender.ItemsSource = text.Length == 0
            ? null
            : (ItemsSource as IEnumerable)?.Cast<object>()
                .Where(i => !SelectedItems.Contains(i) && (Convert.ToString(i, CultureInfo.CurrentCulture) ?? string.Empty).Contains(text, StringComparison.CurrentCultureIgnoreCase))
                .ToList();
    }

    private void OnQuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
    {
        if (args.ChosenSuggestion is { } chosen)
        {
            Select(chosen);
            sender.Text = string.Empty;
            return;
        }

        var submitted = new AutoCompleteInputSubmittedEventArgs(sender.Text);
        InputSubmitted?.Invoke(this, submitted);
        if (!submitted.Handled)
        {
            var match = (ItemsSource as IEnumerable)?.Cast<object>()
                .FirstOrDefault(i => string.Equals(Convert.ToString(i, CultureInfo.CurrentCulture), sender.Text, StringComparison.CurrentCultureIgnoreCase));
            if (match is not null)
            {
                Select(match);
            }
        }

        sender.Text = string.Empty;
    }

    private void Select(object item)
    {
        if (SelectionMode == AutoCompleteSelectionMode.Multiple)
        {
            if (!SelectedItems.Contains(item))
            {
                SelectedItems.Add(item);
            }
            return;
        }

        var removed = SelectedItem is null ? new List<object>() : new List<object> { SelectedItem };
        SelectedItem = item;
        SelectionChanged?.Invoke(this, new AutoCompleteSelectionChangedEventArgs(new List<object> { item }, removed));
    }

    private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateTokens();
        var added = e.NewItems?.Cast<object>().ToList() ?? new List<object>();
        var removed = e.OldItems?.Cast<object>().ToList() ?? new List<object>();
        if (added.Count > 0 || removed.Count > 0)
        {
            SelectionChanged?.Invoke(this, new AutoCompleteSelectionChangedEventArgs(added, removed));
        }
    }

    /// <summary>Shows each selected item as a button that removes it.</summary>
    private void UpdateTokens()
    {
        if (_tokens is null)
        {
            return;
        }

        _tokens.Items.Clear();
        foreach (var item in SelectedItems.ToList())
        {
            var token = new Button { Content = Convert.ToString(item, CultureInfo.CurrentCulture) + " \u2715" };
            token.Click += (_, _) => SelectedItems.Remove(item);
            _tokens.Items.Add(token);
        }
    }
}

public class AutoCompleteSelectedItems : ObservableCollection<object>
{
    public void AddRange(IEnumerable items)
    {
        foreach (var item in items?.Cast<object>().ToList() ?? new List<object>())
        {
            Add(item);
        }
    }
}

public class AutoCompleteSelectionChangedEventArgs : EventArgs
{
    public AutoCompleteSelectionChangedEventArgs(IList<object> addedItems, IList<object> removedItems)
    {
        AddedItems = addedItems;
        RemovedItems = removedItems;
    }

    public IList<object> AddedItems { get; }

    public IList<object> RemovedItems { get; }
}

public class AutoCompleteInputSubmittedEventArgs : EventArgs
{
    public AutoCompleteInputSubmittedEventArgs(string text)
    {
        Text = text;
    }

    public string Text { get; }

    public bool Handled { get; set; }
}

/// <summary>Picks the suggestion to highlight while typing (-1 for none).</summary>
public interface IAutoCompleteSearchBehavior
{
    /// <summary>
    /// Nothing in this stub calls GetHighlightIndex, so no suggestion is highlighted through it;
    /// Syncfusion's SfAutoComplete takes an implementation through its SearchBehavior property.
    /// </summary>
    int GetHighlightIndex(SfAutoComplete source, AutoCompleteSearchInfo searchInfo);
}

public class AutoCompleteSearchInfo
{
    public AutoCompleteSearchInfo(string text)
    {
        Text = text;
    }

    public string Text { get; }
}

public enum AutoCompleteSelectionMode
{
    Single,
    Multiple
}
