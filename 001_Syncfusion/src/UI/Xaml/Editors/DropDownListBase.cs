#nullable disable

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls.Primitives;
using Syncfusion.UI.Xaml.Core;
using System.Windows.Input;
using System.Collections.Specialized;
using Windows.Foundation.Collections;
using Windows.UI.Core;
using Windows.Foundation;
using Windows.Devices.Input;
using Windows.System;
using Windows.UI.Text;
using Windows.UI;
using System.Reflection;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Syncfusion.UI.Xaml.Utility;
using System.Globalization;
using System.Windows;

namespace Syncfusion.UI.Xaml.Editors
{
    /// <summary>
    /// Represents a dropdown list control that presents a list of items that users can select from.
    /// </summary>
    public abstract class DropDownListBase : Control
    {
        #region Crate Border for Outer Layer(Fields)

        internal const string StartsWith = "StartsWith";
        internal const string Contains = "Contains";
        internal const string NormalState = "Normal";
        internal const string PointerOverState = "PointerOver";
        private const string DisabledState = "Disabled";
        private const string HeaderContentPresenter = "HeaderContentPresenter";
        private const string BorderElement = "BorderElement";
        private const string EditableTextBox = "EditableTextBox";
        private const string SelectionBoxTokenContainer = "TokenContainer";
        private const string TokenTextBox = "TokenTextBox";

        #endregion

        #region Dropdown Popup (Fields)

        private const string DropDownPopup = "DropDownPopup";
        private const string DropDownPopupGrid = "DropDownPopupGrid";
        private const string DropDownContentPresenter = "DropDownContentPresenter";
        private const double HeaderPresenterBelowMargin = 4;
        private const double PopupMarginForNonEditableMode = 1;
        private const double DropDownOpenedHeight = 280.0;
        private const double DropDownClosedHeight = 32.0;

        #endregion

        #region Suggestion text Parts names

        private const string SingleSelectionSuggestionTextBlock = "SingleSelectionSuggestionTextBlock";

        private const string MultiSelectionSuggestionTextBlock = "MultiSelectionSuggestionTextBlock";

        #endregion

        #region Crate Border for Outer Layer(Fields)

        /// <summary>
        /// Identifies the <see cref="TextProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(DropDownListBase),
            new PropertyMetadata(string.Empty, OnTextChanged));

        /// <summary>
        /// Identifies the <see cref="TextMemberPathProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextMemberPathProperty =
            DependencyProperty.Register(
            nameof(TextMemberPath),
            typeof(string),
            typeof(DropDownListBase),
            new PropertyMetadata(string.Empty, OnTextMemberPathChanged));

        /// <summary>
        /// Identifies the <see cref="TextBoxStyleProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextBoxStyleProperty =
            DependencyProperty.Register(
            nameof(TextBoxStyle),
            typeof(Style),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnTextBoxStyleChanged));

        /// <summary>
        /// Identifies the <see cref="PlaceholderTextProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty =
            DependencyProperty.Register(
            nameof(PlaceholderText),
            typeof(string),
            typeof(DropDownListBase),
            new PropertyMetadata(string.Empty, OnPlaceholderTextChanged));

        /// <summary>
        /// Identifies the <see cref="PlaceholderForegroundProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PlaceholderForegroundProperty =
            DependencyProperty.Register(
            nameof(PlaceholderForeground),
            typeof(Brush),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="HeaderProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(
            nameof(Header),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnHeaderChanged));

        /// <summary>
        /// Identifies the <see cref="HeaderTemplateProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register(
            nameof(HeaderTemplate),
            typeof(DataTemplate),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnHeaderChanged));

        /// <summary>
        /// Identifies the <see cref="DescriptionProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register(
            nameof(Description),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        #endregion

        #region Dropdown popup (Dependency Properties)
        /// <summary>
        /// Identifies the <see cref="ItemsSourceProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(
            nameof(ItemsSource),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnItemsSourceChanged));

        /// <summary>
        /// Identifies the <see cref="ItemTemplateProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register(
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnItemTemplateChanged));

        /// <summary>
        /// Identifies the <see cref="ItemTemplateSelectorProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateSelectorProperty =
            DependencyProperty.Register(
            nameof(ItemTemplateSelector),
            typeof(DataTemplateSelector),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnItemTemplateChanged));

        /// <summary>
        /// Identifies the <see cref="DisplayMemberPathProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty =
            DependencyProperty.Register(
            nameof(DisplayMemberPath),
            typeof(string),
            typeof(DropDownListBase),
            new PropertyMetadata(string.Empty, OnDisplayMemberPathChanged));

        /// <summary>
        /// Identifies the <see cref="SelectedItemProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(
            nameof(SelectedItem),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnSelectedItemChanged));

        /// <summary>
        /// Identifies the <see cref="IsDropDownOpenProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty =
            DependencyProperty.Register(
            nameof(IsDropDownOpen),
            typeof(bool),
            typeof(DropDownListBase),
            new PropertyMetadata(false, OnIsDropDownOpenChanged));

        /// <summary>
        /// Identifies the <see cref="MaxDropDownHeight"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxDropDownHeightProperty =
            DependencyProperty.Register(
            nameof(MaxDropDownHeight),
            typeof(double),
            typeof(DropDownListBase),
            new PropertyMetadata(double.NaN));

        /// <summary>
        /// Identifies the <see cref="TokenItemTemplateProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TokenItemTemplateProperty =
            DependencyProperty.Register(
            nameof(TokenItemTemplate),
            typeof(DataTemplate),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnTokenItemTemplateChanged));

        /// <summary>
        /// Identifies the <see cref="TokenItemTemplateSelectorProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TokenItemTemplateSelectorProperty =
           DependencyProperty.Register(
           nameof(TokenItemTemplateSelector),
           typeof(DataTemplateSelector),
           typeof(DropDownListBase),
           new PropertyMetadata(null, OnTokenItemTemplateChanged));

        /// <summary>
        /// Identifies the <see cref="TokenItemStyleProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TokenItemStyleProperty =
          DependencyProperty.Register(
          nameof(TokenItemStyle),
          typeof(Style),
          typeof(DropDownListBase),
          new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="TokenItemStyleSelectorProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TokenItemStyleSelectorProperty =
          DependencyProperty.Register(
          nameof(TokenItemStyleSelector),
          typeof(StyleSelector),
          typeof(DropDownListBase),
          new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="SelectedValuePathProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedValuePathProperty =
          DependencyProperty.Register(
          nameof(SelectedValuePath),
          typeof(string),
          typeof(DropDownListBase),
          new PropertyMetadata(string.Empty, OnSelectedValuePathChanged));

        /// <summary>
        /// Identifies the <see cref="SelectedValueProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedValueProperty =
            DependencyProperty.Register(
            nameof(SelectedValue),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null, OnSelectedValueChanged));



        /// <summary>
        /// Identifies the <see cref="LeadingViewProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LeadingViewProperty =
            DependencyProperty.Register(
            nameof(LeadingView),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="TrailingViewProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TrailingViewProperty =
            DependencyProperty.Register(
            nameof(TrailingView),
            typeof(object),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="HighlightedTextForegroundProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightedTextForegroundProperty =
            DependencyProperty.Register(
            nameof(HighlightedTextForeground),
            typeof(Brush),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="HighlightedTextFontWeightProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightedTextFontWeightProperty =
            DependencyProperty.Register(
            nameof(HighlightedTextFontWeight),
            typeof(FontWeight),
            typeof(DropDownListBase),
            new PropertyMetadata(FontWeights.Bold));

        /// <summary>
        /// Identifies the <see cref="HighlightedTextFontStyleProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightedTextFontStyleProperty =
            DependencyProperty.Register(
            nameof(HighlightedTextFontStyle),
            typeof(FontStyle?),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="HighlightedTextFontSizeProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightedTextFontSizeProperty =
            DependencyProperty.Register(
            nameof(HighlightedTextFontSize),
            typeof(double?),
            typeof(DropDownListBase),
            new PropertyMetadata(null));

        #endregion

        #region Fields

        private ContentPresenter headerPresenter;

        private Border borderElement;

        private ContentPresenter dropDownPresenter;

        private string submittedText = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Initiliazes an instance of the <see cref="DropDownListBase"/> class.
        /// </summary>
        public DropDownListBase()
        {
            var observableCollection = new ObservableCollection<object>();
            observableCollection.CollectionChanged += OnSelectedItemsCollectionChanged;
            SelectedItems = observableCollection;
            ListView = new SfListView();
            ListView.Owner = this;
            this.GroupStyle = ListView.GroupStyle;
            this.Unloaded += OnUnloaded;
        }

        #endregion

        #region Abstract members

        internal abstract string SearchMode { get; }

        internal abstract bool IsEditableMode { get; }

        internal abstract bool IsSingleSelectionMode { get; }

        internal abstract object DropDownHighlightItem { get; }

        internal abstract bool IsTokenMode { get; }

        internal abstract bool IsTextWithSelectionAppendMode { get; }

        internal abstract void UpdateSelectedItemText();

        internal abstract object[] InvokeInputSubmittedEvent();

        internal abstract void UpdateHighlightedItem(string searchText, string previousSearchText);

        internal abstract void InvokeSelectionChangedEvent(List<object> removedItems, List<object> addedItems);

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the text displayed in the selection box.
        /// </summary>
        /// <value>The text displayed in the selection box.</value>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the member path being used to populate the Text property.
        /// </summary>
        /// <value>The path of the member.</value>
        public string TextMemberPath
        {
            get { return (string)GetValue(TextMemberPathProperty); }
            set { SetValue(TextMemberPathProperty, value); }
        }

        /// <summary>
        /// Gets or sets the TextBox control's style in the single selection display mode when IsEditable mode is set to true.
        /// </summary>
        /// <value>The style being applied to the TextBox control of the combobox when IsEditable mode is set to true.</value>
        public Style TextBoxStyle
        {
            get { return (Style)GetValue(TextBoxStyleProperty); }
            set { SetValue(TextBoxStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the placeholder text displayed over the TextBox control of the ComboBox when the editable mode is on and no value is specified to the Text property.
        /// </summary>
        /// <value>The text that will be displayed as the placeholder text for the TextBox control.</value>
        public string PlaceholderText
        {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the foreground of the TextBox control's text area.
        /// </summary>
        /// <value>The foreground brush which is used while drawing the TextBox value area.</value>
        public Brush PlaceholderForeground
        {
            get { return (Brush)GetValue(PlaceholderForegroundProperty); }
            set { SetValue(PlaceholderForegroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the content for the control's header.
        /// </summary>
        /// <value>The content for the control's header.</value>
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets a data template that enables you to specify the visualization of the header of the control.
        ///  </summary>
        ///  <value>The template that specifies the visualization of the content in the header.</value>
        public DataTemplate HeaderTemplate
        {
            get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the content for the description that is displayed below the drop-down list.
        /// </summary>
        /// <value>The content for the description displayed below the combo box control.</value>
        public object Description
        {
            get { return GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        /// <summary>
        /// Gets or sets an enumerable collection that is used to generate the contents of the dropdownlist.
        /// </summary>
        /// <value>An enumerable collection that is used to generate the contents of the droplist.</value>
        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets a template that defines how each item in the dropdownlist is displayed.
        /// </summary>
        /// <value>A <see cref="Microsoft.UI.Xaml.DataTemplate"/> that indicates how each item is displayed. </value>
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="DataTemplateSelector"/> for the item container of the dropdown list of a DropDownList control.
        /// </summary>
        ///  <value>The <see cref="DataTemplateSelector"/>. The default value is null.</value>
        public DataTemplateSelector ItemTemplateSelector
        {
            get { return (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty); }
            set { SetValue(ItemTemplateSelectorProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates the property path of the property that is used to display data.
        /// </summary>
        /// <value> The path of the property used to display data.</value>
        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        /// <summary>
        /// Gets or sets the selected item in the dropdownlist.
        /// </summary>
        /// <value>The selected item. </value>
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Gets the list of all the selected items.
        /// </summary>
        /// <value>It return a list of selected items.</value>
        public IList<object> SelectedItems { get; internal set; }

        /// <summary>
        /// Gets an ObservableVector containing the GroupStyle objects that define the visual appearance of a group header.
        /// </summary>
        /// <value>An ObservableVector of GroupStyle objects.</value>
        public IObservableVector<GroupStyle> GroupStyle { get; internal set; }

        /// <summary>
        /// Gets or sets a value that indicates whether the drop-down list is open.
        /// </summary>
        /// <value> It returns whether the drop-down list is open.</value>
        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum height of the dropdown list.
        /// </summary>
        /// <value>The maximum height of the dropdown list.</value>
        public double MaxDropDownHeight
        {
            get { return (double)GetValue(MaxDropDownHeightProperty); }
            set { SetValue(MaxDropDownHeightProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template to show token items when SelectionDisplayMode property is set to Token or EditableToken.
        /// </summary>
        /// <value>It returns the template that is used to display the selected items as tokens.</value>
        public DataTemplate TokenItemTemplate
        {
            get { return (DataTemplate)GetValue(TokenItemTemplateProperty); }
            set { SetValue(TokenItemTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets a DataTemplateSelector to allow the developer to choose a DataTemplate to show token items when SelectionDisplayMode Property is set to Token or EditableToken.
        /// </summary>
        /// <value>It returns the dataTemplate that will be applied to the token item.</value>
        public DataTemplateSelector TokenItemTemplateSelector
        {
            get { return (DataTemplateSelector)GetValue(TokenItemTemplateSelectorProperty); }
            set { SetValue(TokenItemTemplateSelectorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the style reference for the token items when the selection display mode Property is set to <see cref="DropdownSelectionDisplayMode.Token"/>  or <see cref="DropdownSelectionDisplayMode.EditableToken"/> .
        /// </summary>
        ///  <value>It returns the style that will be applied to the token item.</value>
        public Style TokenItemStyle
        {
            get { return (Style)GetValue(TokenItemStyleProperty); }
            set { SetValue(TokenItemStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="StyleSelector"/> for the token item style of a control.
        /// </summary>
        ///  <value>It returns the style.</value>
        public StyleSelector TokenItemStyleSelector
        {
            get { return (StyleSelector)GetValue(TokenItemStyleSelectorProperty); }
            set { SetValue(TokenItemStyleSelectorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the name of the property that provides the value for the droplist.
        /// </summary>
        /// <value> It gets or sets the property name of the value for the droplist.</value>
        public string SelectedValuePath
        {
            get { return (string)GetValue(SelectedValuePathProperty); }
            set { SetValue(SelectedValuePathProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value that is obtained from the SelectedValuePath property.
        /// </summary>
        /// <value>It gets or sets the value obtained from the SelectedValuePath property.</value>
        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the content that is placed at the left side of the ComboBox control.
        /// </summary>
        /// <value>The content that is placed at the left side of the combobox.</value>
        public object LeadingView
        {
            get { return GetValue(LeadingViewProperty); }
            set { SetValue(LeadingViewProperty, value); }
        }

        /// <summary>
        /// Gets or sets the content that is placed at the right side of the ComboBox control.
        /// </summary>
        /// <value>The content that is placed at the right side of the combobox.</value>
        public object TrailingView
        {
            get { return GetValue(TrailingViewProperty); }
            set { SetValue(TrailingViewProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text highlight foreground which is used to change the text highlight foreground when the item is highlighted in dropdownlist or editing the editable combobox TextBox value with ApplyIfTextSearch mode.
        /// </summary>
        /// <value>The text highlight foreground brush.</value>
        public Brush HighlightedTextForeground
        {
            get { return (Brush)GetValue(HighlightedTextForegroundProperty); }
            set { SetValue(HighlightedTextForegroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text highlight fontstyle which is used to change the text highlight fontstyle when the item is highlighted in dropdownlist or editing the editable combobox TextBox value with ApplyIfTextSearch mode.
        /// </summary>
        /// <value>The text highlight fontstyle instances.</value>
        public FontStyle? HighlightedTextFontStyle
        {
            get { return (FontStyle?)GetValue(HighlightedTextFontStyleProperty); }
            set { SetValue(HighlightedTextFontStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text highlight fontweights which is used to change the text highlight fontweights when the item is highlighted in dropdownlist or editing the editable combobox TextBox value with ApplyIfTextSearch mode.
        /// </summary>
        /// <value>The text highlight fontweight instances.</value>
        public FontWeight HighlightedTextFontWeight
        {
            get { return (FontWeight)GetValue(HighlightedTextFontWeightProperty); }
            set { SetValue(HighlightedTextFontWeightProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text highlight fontsize which is used to change the text highlight fontsize when the item is highlighted in dropdownlist or editing the editable combobox TextBox value with ApplyIfTextSearch mode.
        /// </summary>
        /// <value>The text highlight fontsize instances.</value>
        public double? HighlightedTextFontSize
        {
            get { return (double?)GetValue(HighlightedTextFontSizeProperty); }
            set { SetValue(HighlightedTextFontSizeProperty, value); }
        }

        #endregion

        #region Crate Border for Outer Layer (Properties)

        internal TextBox EditTextBox { get; set; }

        #endregion

        #region Dropdown Popup(Properties)

        internal IListWrapper DropDownListHost { get; set; }

        internal Popup DropdownPopup { get; set; }

        internal SfListView ListView { get; set; }

        internal Grid DropdownPopupGrid { get; set; }

        internal TokenContainer TokenContainer { get; set; }

        internal TextBox TokenEditTextBox { get; set; }

        internal bool IsSelectionUpdatedInternally { get; set; } = false;

        internal bool IsFiltering { get; set; }

        internal bool IsDropDownSelectionUpdatedInternally { get; set; }

        internal string enteredText { get; set; }

        public TextBlock singleSelectionSuggestionTextBlock { get; set; }

        public TextBlock multiSelectionSuggestionTextBlock { get; set; }

        #endregion

        #region Template Overrides
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="Microsoft.UI.Xaml.Controls.Control.ApplyTemplate" />. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            this.borderElement = this.GetTemplateChild(BorderElement) as Border;
            this.headerPresenter = this.GetTemplateChild(HeaderContentPresenter) as ContentPresenter;
            this.EditTextBox = this.GetTemplateChild(EditableTextBox) as TextBox;

            this.DropdownPopup = this.GetTemplateChild(DropDownPopup) as Popup;
            this.DropdownPopupGrid = this.GetTemplateChild(DropDownPopupGrid) as Grid;
            this.DropdownPopupGrid.Translation += new Vector3(0, 0, 32);
            this.dropDownPresenter = this.GetTemplateChild(DropDownContentPresenter) as ContentPresenter;
            this.TokenContainer = this.GetTemplateChild(SelectionBoxTokenContainer) as TokenContainer;

            singleSelectionSuggestionTextBlock = this.GetTemplateChild(SingleSelectionSuggestionTextBlock) as TextBlock;
            this.TokenContainer.Owner = this;

            if (this.DropDownListHost == null)
            {
                this.DropDownListHost = this.ListView;
            }

            this.dropDownPresenter.Content = this.DropDownListHost;
            this.HookEvents();
            this.InitializeValues();
            base.OnApplyTemplate();
        }



        /// <summary>
        /// Called before the GotFocus event occurs.
        /// </summary>        
        /// <param name="e">The data for the event.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            if (this.EditTextBox != null && this.IsEditableMode && this.IsSingleSelectionMode && !this.IsDropDownOpen)
            {
                this.EditTextBox.SelectAll();
            }

            base.OnGotFocus(e);
        }

        /// <summary>
        /// Called before the LostFocus event occurs.
        /// </summary>        
        /// <param name="e">The data for the event.</param>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if (this.IsEditableMode)
            {
                if (this.EditTextBox != null && this.IsSingleSelectionMode)
                {
                    // If the text has not changed since the last commit, only the display is
                    // restored. Otherwise the typed text is resolved to an item.
                    if (this.submittedText == this.EditTextBox.Text)
                    {
                        this.UpdateSelectedItemText();
                    }
                    else
                    {
                        this.UpdateSelectedItemFromText();
                    }
                }
                else if (this.TokenEditTextBox != null && !this.IsSingleSelectionMode && IsTokenMode)
                {
                    // Tab, or a closed dropdown, sets the flag that lets a typed match be added as
                    // a token. Leaving by any other means while the list is open adds no match.
                    // Unmatched text still goes through the input-submitted event either way.
                    bool suppressExceptionWhenNoMatchFound = !DateTimeHandler.GetVirtualKeyStates(VirtualKey.Tab).HasFlag(CoreVirtualKeyStates.Down) && this.IsDropDownOpen ? false : true;
                    this.UpdateSelectedItemsFromText(suppressExceptionWhenNoMatchFound);
                }
            }

            // ClosePopup keeps the list open if focus only moved into the popup itself.
            this.ClosePopup();

            if (!IsDropDownOpen)
            {
                VisualStateManager.GoToState(this, NormalState, true);
            }

            base.OnLostFocus(e);
        }

        /// <summary>
        /// Called before the KeyUp event occurs.
        /// </summary>        
        /// <param name="e">The data for the event.</param>
        protected override void OnKeyUp(KeyRoutedEventArgs e)
        {
            this.IsFiltering = false;
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Called before the PointerEntered event occurs.
        /// </summary>        
        /// <param name="e">The data for the event.</param>
        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            base.OnPointerEntered(e);
            if (!this.IsDropDownOpen && !this.IsKeyboardFocusWithInControl())
            {
                VisualStateManager.GoToState(this, PointerOverState, true);
            }
        }

        /// <summary>
        /// Called before the PointerExited event occurs.
        /// </summary>        
        /// <param name="e">The data for the event.</param>
        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            base.OnPointerExited(e);
            if (!this.IsDropDownOpen && !this.IsKeyboardFocusWithInControl())
            {
                VisualStateManager.GoToState(this, NormalState, true);
            }
        }


        #endregion

        #region Fields

        /// <summary>
        /// Unhooks the events and disposes all the objects
        /// </summary>
        public virtual void Dispose()
        {
            UnhookEvents();
            this.submittedText = null;
            // Setting Text runs UpdateText, so this happens before the edit boxes are released
            // below.
            this.Text = null;
            this.SelectedItem = null;
            if (this.GroupStyle != null)
            {
                if (this.GroupStyle.Any())
                {
                    this.GroupStyle.Clear();
                }

                this.GroupStyle = null;
            }

            if (this.SelectedItems != null)
            {
                if (this.SelectedItems.Any())
                {
                    this.SelectedItems.Clear();
                }

                this.SelectedItems = null;
            }
            this.TokenEditTextBox = null;
            if (this.TokenContainer != null)
            {
                this.TokenContainer.Dispose();
                this.TokenContainer = null;
            }

            this.borderElement = null;
            this.headerPresenter = null;
            this.DropDownListHost = null;
            this.DropdownPopup = null;
            this.DropdownPopupGrid = null;
            this.EditTextBox = null;

            if (this.ListView != null)
            {
                this.ListView.Dispose();
                this.ListView = null;
            }
            if (this.dropDownPresenter != null)
            {
                if (this.dropDownPresenter.Content != null)
                {
                    if (this.dropDownPresenter.Content is SfListView)
                    {
                        (this.dropDownPresenter.Content as SfListView).Dispose();
                    }
                    this.dropDownPresenter.Content = null;
                }
                this.dropDownPresenter = null;
            }

            this.Unloaded -= OnUnloaded;
        }

        #endregion

        #region PropertyChanged Methods
        private static void OnTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            ((DropDownListBase)sender).UpdateText();
        }

        private static void OnTextBoxStyleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            ((DropDownListBase)sender).UpdateTextBoxStyle();
        }
        private static void OnHeaderChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            ((DropDownListBase)sender).UpdateHeaderPresenterState();
        }

        private static void OnPlaceholderTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;

            if (dropDownListBase.TokenEditTextBox != null)
            {
                dropDownListBase.TokenEditTextBox.PlaceholderText = dropDownListBase.PlaceholderText;
            }
        }

        private static void OnDisplayMemberPathChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            if (dropDownListBase.DropDownListHost != null)
            {
                dropDownListBase.DropDownListHost.DisplayMemberPath = dropDownListBase.DisplayMemberPath;
                if (string.IsNullOrEmpty(dropDownListBase.TextMemberPath))
                {
                    dropDownListBase.UpdateTokenContainerDisplayMember();
                    dropDownListBase.UpdateSelectedItemText();
                }
            }
        }

        private static void OnTextMemberPathChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            if (dropDownListBase.DropDownListHost != null)
            {
                dropDownListBase.UpdateTokenContainerDisplayMember();
                dropDownListBase.UpdateSelectedItemText();
            }
        }

        private static void OnItemsSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            dropDownListBase.ItemsSourceChanged(sender, args);
            if (dropDownListBase.DropDownListHost != null)
            {
                dropDownListBase.UpdateTokenContainerDisplayMember();
                if (dropDownListBase.DropDownListHost.ItemsSource != dropDownListBase.ItemsSource)
                {
                    dropDownListBase.DropDownListHost.ItemsSource = dropDownListBase.ItemsSource;
                }

                // A new source clears the selection on both sides, because the old item may not
                // exist in the new list.
                dropDownListBase.SelectedItem = null;
                dropDownListBase.DropDownListHost.SelectedItem = null;
            }
        }

        private static void OnItemTemplateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            if (dropDownListBase.DropDownListHost != null)
            {
                dropDownListBase.DropDownListHost.ItemTemplate = dropDownListBase.ItemTemplate;
                dropDownListBase.DropDownListHost.ItemTemplateSelector = dropDownListBase.ItemTemplateSelector;
            }
        }

        private static void OnSelectedItemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            if (dropDownListBase.DropDownListHost != null)
            {
                //To avoid binding when both ItemSource and SelectedItem are two way and dropDownListHost.SelectedItem is assigned.
                if (dropDownListBase.DropDownListHost.SelectedItem != dropDownListBase.SelectedItem)
                {
                    dropDownListBase.DropDownListHost.SelectedItem = dropDownListBase.SelectedItem;
                }

                dropDownListBase.UpdateValueOnSelectedItemChanged(args);
            }
        }

        internal void UpdateValueOnSelectedItemChanged(DependencyPropertyChangedEventArgs args)
        {
            List<object> addedItems = new List<object>();
            List<object> removedItems = new List<object>();
            // SelectedItems is cleared first, so switching to single SelectedItem replaces any
            // earlier multi-selection. Those cleared items are reported as removed in its place of
            // the old value.
            if (this.SelectedItems.Any())
            {
                foreach (var item in this.SelectedItems)
                {
                    removedItems.Add(item);
                }

                this.SelectedItems.Clear();
            }
            else
            {
                if (args?.OldValue != null)
                {
                    removedItems.Add(args.OldValue);
                }
            }
            if (args?.NewValue != null)
            {
                addedItems.Add(args.NewValue);
            }

            // This flag stops OnSelectedValueChanged and the collection handler from feeding the
            // values set below back into SelectedItem.
            this.IsSelectionUpdatedInternally = true;
            // An item not in the list (for example, free text accepted by the input-submitted
            // handler) becomes its own SelectedValue only when no SelectedValuePath is set.
            // Otherwise SelectedValue is cleared, because the path cannot be resolved against it.
            if (!DropDownListHost.Items.Contains(this.SelectedItem))
            {
                this.SelectedValue = string.IsNullOrEmpty(this.SelectedValuePath) ? this.SelectedItem : null;
            }
            else if (this.DropDownListHost.SelectedValue != this.SelectedValue)
            {
                this.SelectedValue = this.DropDownListHost.SelectedValue;
            }

            this.UpdateSelectedIndex(false);
            this.IsSelectionUpdatedInternally = false;
            this.UpdateSelectedItemText();
            this.InvokeSelectionChangedEvent(removedItems, addedItems);
        }

        private void OnSelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (TokenEditTextBox != null)
            {
                // An empty selection gives the token text box the control's own padding. Once any
                // token exists, it gets a small fixed left inset instead. The suggestion overlay
                // gets the same padding so its text lines up with the typed text.
                TokenEditTextBox.Padding = multiSelectionSuggestionTextBlock.Padding = SelectedItems.Count == 0 ? Padding : new Thickness(3, 0, 0, 0.5);
            }

            // Changes that this class makes itself, or that arrive before a list host exists, must
            // not be mirrored back to the host or raise SelectionChanged again.
            if (this.IsSelectionUpdatedInternally || this.DropDownListHost == null)
            {
                return;
            }

            List<object> addedItems = new List<object>();
            var removedItems = new List<object>();
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems.Count > 0)
            {
                // To maintain the collection order if multiple items added if the ListBox.selectionMode is multiple
                if (DropDownListHost.SelectionMode == Microsoft.UI.Xaml.Controls.ListViewSelectionMode.Multiple && DropDownListHost.Items.Contains(e.NewItems[0]))
                {
                    // The item is inserted at the same index in the host's selection, so both
                    // lists keep the same order. If that index is past the end of the host list,
                    // the item is appended.
                    if (DropDownListHost.SelectedItems.Count > e.NewStartingIndex)
                    {
                        DropDownListHost.SelectedItems.Insert(e.NewStartingIndex, e.NewItems[0]);
                    }
                    else
                    {
                        DropDownListHost.SelectedItems.Add(e.NewItems[0]);
                    }
                }
                else
                {
                    addedItems.Add(e.NewItems[0]);
                    InvokeSelectionChangedEvent(removedItems, addedItems);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems.Count > 0)
            {
                if (DropDownListHost.SelectionMode == Microsoft.UI.Xaml.Controls.ListViewSelectionMode.Multiple &&
                    DropDownListHost.Items.Contains(e.OldItems[0]) && DropDownListHost.SelectedItems.Contains(e.OldItems[0]))
                {
                    // An index of -1 means the index is unknown, and an index past the end of the
                    // host list cannot be used. In both cases the item is removed by value
                    // instead.
                    if (e.OldStartingIndex != -1 && e.OldStartingIndex < DropDownListHost.SelectedItems.Count)
                    {
                        DropDownListHost.SelectedItems.RemoveAt(e.OldStartingIndex);
                    }
                    else
                    {
                        DropDownListHost.SelectedItems.Remove(e.OldItems[0]);
                    }
                }
                else
                {
                    removedItems.Add(e.OldItems[0]);
                    InvokeSelectionChangedEvent(removedItems, addedItems);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // This guard is set before the host selection is cleared below, so host-driven
                // handlers can tell the clear came from here.
                this.IsDropDownSelectionUpdatedInternally = true;
                removedItems = DropDownListHost.SelectedItems.ToList();
                if (TokenContainer != null && TokenContainer.Visibility == Visibility.Visible && TokenContainer.Items.Any())
                {
                    // When tokens are showing, the token list is the source of truth for what was
                    // removed.
                    removedItems = TokenContainer.Items.ToList();
                }

                if (removedItems.Any())
                {
                    // In editable token mode the last token holds the text box, not a selection,
                    // so it must not be reported as removed.
                    TokenItem item = removedItems[removedItems.Count - 1] as TokenItem;
                    if (item != null && item.ShowEditableTextBox)
                    {
                        removedItems.Remove(item);
                    }
                }

                if (DropDownListHost.SelectionMode == Microsoft.UI.Xaml.Controls.ListViewSelectionMode.Multiple && DropDownListHost.SelectedItems.Any())
                {
                    DropDownListHost.SelectedItems.Clear();
                }

                InvokeSelectionChangedEvent(removedItems, addedItems);
                UpdateSelectedItemText();
                this.IsDropDownSelectionUpdatedInternally = false;
            }
        }

        private static void OnIsDropDownOpenChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var dropDownListBase = sender as DropDownListBase;

            if (dropDownListBase.DropdownPopup != null)
            {
                // Opening from code while focus is elsewhere pulls focus into the control first,
                // so the lost-focus path does not close the popup straight away.
                if (!dropDownListBase.IsKeyboardFocusWithInControl())
                {
                    if (dropDownListBase.IsDropDownOpen)
                    {
                        dropDownListBase.Focus(FocusState.Programmatic);
                    }
                }                
                if (dropDownListBase.IsDropDownOpen)
                {
                    dropDownListBase.OpenDropDown();
                }
                else
                {
                    dropDownListBase.CloseDropDown();
                }

                // The popup's IsOpen is set last, after OpenDropDown has set the size limits, so
                // layout and positioning use those limits.
                dropDownListBase.DropdownPopup.IsOpen = ((DropDownListBase)sender).IsDropDownOpen;
            }
        }

        private static void OnTokenItemTemplateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            ((DropDownListBase)sender).UpdateTokenContainerDisplayMember();
        }

        private static void OnSelectedValuePathChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            if (dropDownListBase.DropDownListHost != null)
            {
                dropDownListBase.DropDownListHost.SelectedValuePath = dropDownListBase.SelectedValuePath;
                if (dropDownListBase.DropDownListHost.SelectedItem != dropDownListBase.SelectedItem)
                {
                    dropDownListBase.SelectedItem = dropDownListBase.DropDownListHost.SelectedItem;
                }
            }
        }

        private static void OnSelectedValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dropDownListBase = sender as DropDownListBase;
            // Skipped while UpdateValueOnSelectedItemChanged is writing SelectedValue, because it
            // would otherwise set SelectedItem back during its own change.
            if (dropDownListBase.DropDownListHost != null && !dropDownListBase.IsSelectionUpdatedInternally)
            {
                if (dropDownListBase.DropDownListHost.SelectedValue != dropDownListBase.SelectedValue)
                {
                    dropDownListBase.DropDownListHost.SelectedValue = dropDownListBase.SelectedValue;
                }

                if (dropDownListBase.DropDownListHost.SelectedItem != dropDownListBase.SelectedItem)
                {
                    dropDownListBase.SelectedItem = dropDownListBase.DropDownListHost.SelectedItem;
                }
            }
        }

        #endregion

        #region Internal methods

        internal virtual void UpdateSelectedIndex(bool canUpdateDropDownIndex)
        {
        }

        // To Handle ItemSource changed for the Filterable dropdown
        internal virtual void ItemsSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
        }

        internal virtual string GetMemberValue(object item)
        {
            if (item == null)
            {
                return string.Empty;
            }
            else if (item is string || this.ItemsSource == null)
            {
                // Plain strings and unbound items (ItemsSource is null) always use ToString, even
                // when a member path is set.
                return item.ToString();
            }

            string value = item.ToString();
            string path = !string.IsNullOrEmpty(this.TextMemberPath) ? this.TextMemberPath : this.DisplayMemberPath;

            if (!string.IsNullOrEmpty(path))
            {
                // TextMemberPath wins over DisplayMemberPath. If the property named by the path
                // does not exist on the item's runtime type, this gives null, and the method then
                // returns an empty string rather than the item's ToString.
                value = item.GetType().GetRuntimeProperty(path)?.GetValue(item)?.ToString();
            }

            return value ?? string.Empty;
        }

        internal object GetValidItem(string text)
        {
            text = GetUndiacriticsString(text);
            var selectionMemberPath = !string.IsNullOrEmpty(this.TextMemberPath) ? this.TextMemberPath : this.DisplayMemberPath;
            // Both sides are made accent-free: the text above, and each item through
            // GetStringFromMemberPath. The match is then whole-string and case-insensitive in the
            // current culture, and the first match in list order wins. Null items are skipped so
            // GetStringFromMemberPath never sees them.
            return this.DropDownListHost.Items.Cast<object>().Where(item => item != null).Select(item => new { item = item, filterItem = this.GetStringFromMemberPath(item, selectionMemberPath) })
                .Where(a => a.filterItem.Equals(text, StringComparison.CurrentCultureIgnoreCase)).Select(a => a.item).FirstOrDefault();
        }

        internal virtual string GetStringFromMemberPath(object item, string path)
        {
            if (item == null)
            {
                return string.Empty;
            }

            string value = item.ToString();

            if (!(item is string) && this.ItemsSource != null && !string.IsNullOrEmpty(path))
            {
                value = item.GetType()?.GetRuntimeProperty(path)?.GetValue(item)?.ToString();
            }

            // Leading spaces are trimmed before the accents are removed, so an item stored as "
            // Apple" still matches the typed "apple". A missing property or a null property value
            // becomes an empty string, never null, so the Equals and StartsWith calls made on this
            // result cannot throw.
            return value != null ? GetUndiacriticsString(value.TrimStart()) : string.Empty;
        }

        internal static string GetUndiacriticsString(string text)
        {
            // Strips accents by decomposing to FormD, dropping non-spacing marks, then recomposing
            // to FormC. For example "Café" becomes "Cafe", so typed "cafe" matches an item shown
            // as "Café". A null text throws here, so callers must pass a non-null string.
            return new string(text.Normalize(NormalizationForm.FormD).Where(charc => CharUnicodeInfo.GetUnicodeCategory(charc) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }

        internal virtual void HookEvents()
        {
            // Handlers are removed first, so re-applying the template never attaches them twice.
            this.UnhookEvents();

            this.IsEnabledChanged += this.OnEnabledChanged;
            this.SizeChanged += this.OnSizeChanged;
            if (this.EditTextBox != null)
            {
                this.EditTextBox.TextChanging += this.OnTextBoxTextChanging;
                this.EditTextBox.TextChanged += this.OnTextBoxTextChanged;
                this.EditTextBox.ContextMenuOpening += this.OnTextBoxContextMenuOpening;
            }

            if (this.DropdownPopupGrid != null)
            {
                this.DropdownPopupGrid.Loaded += this.OnPopupGridLoaded;
                this.DropdownPopupGrid.SizeChanged += this.OnPopupGridSizeChanged;
                this.DropdownPopupGrid.LostFocus += this.OnPopupElementLostFocus;
            }
        }

        internal virtual void UnhookEvents()
        {
            this.IsEnabledChanged -= this.OnEnabledChanged;
            this.SizeChanged -= this.OnSizeChanged;
            if (this.EditTextBox != null)
            {
                this.EditTextBox.TextChanging -= this.OnTextBoxTextChanging;
                this.EditTextBox.TextChanged -= this.OnTextBoxTextChanged;
                this.EditTextBox.ContextMenuOpening -= this.OnTextBoxContextMenuOpening;
            }

            if (this.DropdownPopupGrid != null)
            {
                this.DropdownPopupGrid.Loaded -= this.OnPopupGridLoaded;
                this.DropdownPopupGrid.SizeChanged -= this.OnPopupGridSizeChanged;
                this.DropdownPopupGrid.LostFocus -= this.OnPopupElementLostFocus;
            }
        }

        internal virtual void InitializeValues()
        {
            this.UpdateTokenContainerDisplayMember();

            if (this.DropDownListHost != null)
            {
                if (this.DropDownListHost.SelectedValuePath != this.SelectedValuePath)
                {
                    this.DropDownListHost.SelectedValuePath = this.SelectedValuePath;
                }

                this.DropDownListHost.DisplayMemberPath = this.DisplayMemberPath;
                this.DropDownListHost.ItemTemplate = this.ItemTemplate;
                this.DropDownListHost.ItemTemplateSelector = this.ItemTemplateSelector;
                this.DropDownListHost.ItemsSource = this.ItemsSource;
                if (this.IsSingleSelectionMode)
                {
                    if (this.SelectedValue != null)
                    {
                        this.DropDownListHost.SelectedValue = this.SelectedValue;
                    }

                    // The index is synced after SelectedValue and before SelectedItem, then each
                    // side is checked against the host, so whichever value resolved there wins.
                    this.UpdateSelectedIndex(true);
                    if (this.SelectedItem != null)
                    {
                        this.DropDownListHost.SelectedItem = this.SelectedItem;
                    }

                    if (this.SelectedItem != this.DropDownListHost.SelectedItem)
                    {
                        this.SelectedItem = this.DropDownListHost.SelectedItem;
                    }

                    if (this.SelectedValue != this.DropDownListHost.SelectedValue)
                    {
                        this.SelectedValue = this.DropDownListHost.SelectedValue;
                    }
                }
            }

            this.UpdateHeaderPresenterState();
            this.UpdateVisualState();
            this.UpdateText();
            this.UpdateTextBoxStyle();
        }

        internal virtual bool IsKeyboardFocusWithInControl()
        {
            if (this.FocusState != FocusState.Unfocused || this.EditTextBox?.FocusState != FocusState.Unfocused)
            {
                return true;
            }
            else if (TokenContainer != null && TokenContainer.Visibility == Visibility.Visible)
            {
                var focusedElement = FocusManager.GetFocusedElement(this.XamlRoot) as DependencyObject;
                if (focusedElement != null && VisualTree.FindAscendants(focusedElement).Contains(TokenContainer))
                {
                    return true;
                }
            }

            return false;
        }

        internal void UpdateEditTextFromSelectedItem()
        {
            if (this.EditTextBox == null)
            {
                return;
            }

            // During keyboard filtering with focus inside, the text box keeps the typed text and
            // only the committed text follows it. In every other case the box is rewritten from
            // the item.
            bool isKeyboardAction = this.IsFiltering && this.IsKeyboardFocusWithInControl() ? false : true;
            if (isKeyboardAction)
            {
                this.submittedText = this.SelectedItem == null ? string.Empty : this.GetMemberValue(this.SelectedItem);
                if (this.EditTextBox.Text != this.submittedText || !this.IsKeyboardFocusWithInControl())
                {
                    this.EditTextBox.Text = this.submittedText;
                    this.EditTextBox.SelectAll();
                }
            }
            else if (this.EditTextBox.Text != this.submittedText)
            {
                this.submittedText = this.EditTextBox.Text;
            }
        }

        /// <summary>
        /// Append suggestion on the TextBox when the UseTextComplete property is enabled.
        /// like GMail Type to address.
        /// </summary>
        /// <param name="firstFilterItem">The first item that matches the search text.</param>
        /// <param name="searchText">The text entered by the user.</param>
        internal void AppendSuggestedText(object firstFilterItem, string searchText)
        {
            string selectionMemberPath = !string.IsNullOrEmpty(this.TextMemberPath) ? this.TextMemberPath : this.DisplayMemberPath;
            var getFilterItemString = firstFilterItem != null ? this.GetStringFromMemberPath(firstFilterItem, selectionMemberPath) : string.Empty;
            searchText = GetUndiacriticsString(searchText);
            // Autocomplete only fills in when the first filtered item actually starts with what
            // was typed, after accents are removed from both. For example, typed "cafe" against
            // "Café au lait" completes, but "lait" against the same item does not.
            if (!getFilterItemString.StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
            {
                return;
            }

            // Token editable multi-selection writes into the token's own text box; every other
            // mode uses the main edit box.
            TextBox textbox = !this.IsEditableMode || this.IsSingleSelectionMode || !IsTokenMode ? EditTextBox : TokenEditTextBox;
            int startLength = textbox.Text.Length;
            textbox.Text = this.GetMemberValue(firstFilterItem);

            // When the full item text is no longer than what was typed, there is nothing to
            // append, so only the caret moves to the end. Otherwise the added tail is selected, so
            // the next keystroke replaces it. For example, typed "ca" and item "Café" selects from
            // 2 to the end.
            if (startLength == textbox.Text.Length)
            {
                textbox.SelectionStart = textbox.Text.Length;
                return;
            }

            textbox.Select(startLength, textbox.Text.Length);
        }

        internal string GetSelectedItemsText(string delimiterText)
        {
            StringBuilder stringBuilder = new StringBuilder();
            var lastItem = this.SelectedItems.Any() ? this.SelectedItems[this.SelectedItems.Count - 1] : null;

            foreach (var item in this.SelectedItems)
            {
                if (lastItem == item)
                {
                    stringBuilder.Append(this.GetMemberValue(item));
                }
                else
                {
                    stringBuilder.Append(this.GetMemberValue(item));
                    stringBuilder.Append(delimiterText);
                    stringBuilder.Append(" ");
                }
            }

            return stringBuilder.ToString();
        }

        internal void UpdateSelectedItems(IList<object> addedItems, IList<object> removedItems)
        {
            if (addedItems.Any() || removedItems.Any())
            {
                foreach (var addedItem in addedItems)
                {
                    if (!this.SelectedItems.Contains(addedItem))
                    {
                        this.SelectedItems.Add(addedItem);
                    }
                }

                foreach (var removedItem in removedItems)
                {
                    if (this.SelectedItems.Contains(removedItem))
                    {
                        this.SelectedItems.Remove(removedItem);
                    }
                }

                // TokenEditTextBox textbox auto complete suggestion will appear if we didn't reset the Text property.
                if (this.TokenEditTextBox != null && this.IsTokenMode && this.IsEditableMode)
                {
                    this.TokenEditTextBox.Text = string.Empty;
                }

                this.InvokeSelectionChangedEvent(removedItems.ToList(), addedItems.ToList());
            }
        }

        private void UpdateSelectedItemFromText()
        {
            // This returns early when nothing changed since the last commit. It also returns early
            // when focus has already left while the list is still open, so a click into the popup
            // does not commit half-typed text.
            if (this.EditTextBox.Text == this.submittedText || !this.IsKeyboardFocusWithInControl() && this.IsDropDownOpen)
            {
                return;
            }

            this.Text = this.EditTextBox.Text;

            object selectedItem;
            if (this.IsTextWithSelectionAppendMode)
            {
                selectedItem = this.GetValidItem(this.EditTextBox.Text);
            }
            else
            {
                // When suggestions are shown in a separate block rather than appended into the
                // box, the suggested text is taken as the committed text and the block is cleared.
                EditTextBox.Text = singleSelectionSuggestionTextBlock.Text;
                singleSelectionSuggestionTextBlock.Text = string.Empty;
                selectedItem = this.GetValidItem(this.EditTextBox.Text);
            }

            if (selectedItem != null)
            {
                this.SelectedItem = selectedItem;
            }
            else
            {
                // The derived class's event returns a pair: element 0 is a bool for whether to
                // reject, and element 1 is an optional replacement item. A null result counts as
                // accept with no replacement.
                var inValidTextEvent = this.InvokeInputSubmittedEvent();
                bool isException = false;
                object validText = null;
                if (inValidTextEvent != null)
                {
                    isException = (bool)inValidTextEvent[0];
                    validText = inValidTextEvent[1];
                }

                // The old text comes back when the handler rejects the input or the box was
                // emptied. Nothing is committed in either case.
                if (isException || (string.IsNullOrEmpty(this.Text) && this.submittedText != null))
                {
                    this.EditTextBox.Text = this.submittedText;
                    this.EditTextBox.SelectAll();
                    return;
                }

                // If there is no replacement, the raw text itself becomes the SelectedItem.
                this.SelectedItem = validText ?? this.Text;
                this.submittedText = validText != null ? this.GetMemberValue(validText) : this.Text;
            }

            // After a commit with the list closed, a full selection collapses to a caret at the
            // end.
            if ((!this.IsDropDownOpen && this.EditTextBox.SelectionLength == this.EditTextBox.Text.Length))
            {
                this.EditTextBox.SelectionStart = this.EditTextBox.Text.Length;
            }
        }

        private void UpdateSelectedItemsFromText(bool considerValidItem)
        {
            if (this.TokenEditTextBox == null || string.IsNullOrEmpty(this.TokenEditTextBox.Text))
            {
                return;
            }

            // While the list is open, the highlighted row takes priority over a text match.
            object validItem = this.IsDropDownOpen && this.DropDownHighlightItem != null ? this.DropDownHighlightItem : this.GetValidItem(this.TokenEditTextBox.Text);
            if (validItem != null && !this.SelectedItems.Contains(validItem) && considerValidItem)
            {
                this.SelectedItems.Add(validItem);
            }
            else if (validItem == null && !string.IsNullOrEmpty(this.TokenEditTextBox.Text) && this.submittedText != this.TokenEditTextBox.Text)
            {
                this.Text = this.TokenEditTextBox.Text;
                var inValidTextEvent = this.InvokeInputSubmittedEvent();
                if (inValidTextEvent != null)
                {
                    bool isException = (bool)inValidTextEvent[0];
                    object validText = inValidTextEvent[1];
                    if (!isException && validText != null)
                    {
                        this.SelectedItems.Add(validText);
                    }
                }
            }

            this.TokenEditTextBox.Text = string.Empty;
            this.submittedText = string.Empty;
            multiSelectionSuggestionTextBlock.Text = string.Empty;
        }

        private void UpdateText()
        {
            if (this.EditTextBox != null && this.EditTextBox.Visibility == Visibility.Visible && this.EditTextBox.Text != this.Text)
            {
                this.EditTextBox.Text = this.Text;
            }
            else if (this.TokenEditTextBox != null && this.TokenContainer.Visibility == Visibility.Visible && this.TokenEditTextBox.Text != this.Text)
            {
                this.TokenEditTextBox.Text = this.Text;
            }
        }

        private void UpdateTextBoxStyle()
        {
            if (this.TokenEditTextBox != null && this.TextBoxStyle != null && this.TokenEditTextBox.Style != this.TextBoxStyle)
            {
                this.TokenEditTextBox.Style = this.TextBoxStyle;
            }
        }

        internal void HandleHomeEndKey(KeyRoutedEventArgs e, IList<object> itemsCollection)
        {
            if (itemsCollection != null && itemsCollection.Any())
            {
                this.DropDownListHost.SelectedIndex = e.Key == VirtualKey.Home ? 0 : itemsCollection.Count - 1;

                if (!this.IsDropDownOpen)
                {
                    this.SelectedItem = this.DropDownListHost.SelectedItem;
                }
                else if (this.IsSingleSelectionMode)
                {
                    this.EditTextBox.Text = this.GetMemberValue(this.DropDownListHost.SelectedItem);
                    this.EditTextBox.SelectAll();
                }
                else if (this.IsTokenMode)
                {
                    this.TokenEditTextBox.Text = this.GetMemberValue(this.DropDownListHost.SelectedItem);
                    this.TokenEditTextBox.SelectAll();
                }

                this.DropDownListHost.ScrollIntoView(this.DropDownListHost.SelectedItem);
                e.Handled = true;
            }
        }

        internal void HandleEscapeKey()
        {
            if (this.IsEditableMode)
            {
                // Revert back to old text when escape key is pressed.
                if (this.IsSingleSelectionMode && this.submittedText != this.EditTextBox.Text)
                {
                    this.UpdateSelectedItemText();
                }
                else if (!this.IsSingleSelectionMode && this.IsTokenMode)
                {
                    this.TokenEditTextBox.Text = string.Empty;
                }
            }

            this.IsDropDownOpen = false;
        }

        internal void HandleEnterKey(bool isTextSearchEnabled)
        {
            if (this.IsEditableMode && this.IsSingleSelectionMode)
            {
                // Update the SelectedItem based on the dropdownlist HighlightedItem
                if (this.IsDropDownOpen && this.DropDownListHost.SelectedItem != null)
                {
                    if (this.SelectedItem != this.DropDownListHost.SelectedItem)
                    {
                        this.SelectedItem = this.DropDownListHost.SelectedItem;
                    }
                    else if (isTextSearchEnabled)
                    {
                        this.UpdateSelectedItemText();
                    }
                    else
                    {
                        this.UpdateSelectedItemFromText();
                    }
                }
                else
                {
                    this.UpdateSelectedItemFromText();
                }

                if (this.IsDropDownOpen)
                {
                    this.EditTextBox.SelectAll();
                }

                this.IsDropDownOpen = false;
            }
            else if (!this.IsSingleSelectionMode && this.IsTokenMode && this.IsEditableMode)
            {
                // Here IsFiltering property is set to false and the text displayed in the TokenEditable textbox is used to update the selectedItems
                // when the text is selected in the dropdownlist by pressing the enter.
                this.IsFiltering = false;
                this.UpdateSelectedItemsFromText(true);
                this.TokenContainerFocus(FocusState.Keyboard);
                if (this.IsDropDownOpen)
                {
                    this.IsDropDownOpen = false;
                }

                this.IsFiltering = true;
            }
        }

        internal virtual void OpenDropDown()
        {
            if (this.DropdownPopupGrid == null)
            {
                return;
            }

            this.DropdownPopupGrid.RequestedTheme = this.ActualTheme;
            // Non-editable single mode is 2 wider than the control, matching the popup sitting
            // over the box.
            this.DropdownPopupGrid.MinWidth = !this.IsEditableMode && this.IsSingleSelectionMode ? this.ActualWidth + 2 : this.ActualWidth;
            // With no MaxDropDownHeight set, the default is 280 plus the presenter's vertical
            // margins. For example, margins of 4 and 4 give 288.
            this.DropdownPopupGrid.MaxHeight = double.IsNaN(MaxDropDownHeight) ? DropDownOpenedHeight + this.dropDownPresenter.Margin.Top + (this.dropDownPresenter.Margin.Bottom) : MaxDropDownHeight;
        }

        internal virtual void CloseDropDown()
        {
            if (this.DropdownPopupGrid == null)
            {
                return;
            }

            // The popup is shrunk to 32 before it closes, so it lays out small the next time it
            // opens.
            this.DropdownPopupGrid.MaxHeight = DropDownClosedHeight;
            this.DropdownPopupGrid.UpdateLayout();

            var isEscapeKeyPressed = DateTimeHandler.GetVirtualKeyStates(VirtualKey.Escape).HasFlag(CoreVirtualKeyStates.Down) || DateTimeHandler.GetVirtualKeyStates(VirtualKey.F4).HasFlag(CoreVirtualKeyStates.Down);

            // Closing without filtering throws away uncommitted typing in editable single mode.
            // Escape or F4 also selects the restored text.
            if (!this.IsFiltering && this.IsSingleSelectionMode && this.IsEditableMode && this.submittedText != this.EditTextBox?.Text)
            {
                this.EditTextBox.Text = this.submittedText;
                if (isEscapeKeyPressed)
                {
                    this.EditTextBox.SelectAll();
                }
            }
        }

        internal virtual void UpdateSelectionOnItemPointerClick(ListViewItem item)
        {
            if (this.IsSingleSelectionMode)
            {
                this.SelectedItem = this.DropDownListHost.SelectedItem;
            }

            this.IsDropDownOpen = false;

            if (this.IsSingleSelectionMode)
            {
                if (this.IsEditableMode)
                {
                    this.EditTextBox.SelectAll();
                }

                this.Focus(FocusState.Pointer);
            }
            else
            {
                this.TokenEditTextBox.Text = null;
                this.TokenContainerFocus(FocusState.Pointer);
            }
        }

        #endregion

        #region event methods 
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.IsDropDownOpen)
            {
                this.UpdatePopupPosition();
            }
        }

        private void OnPopupGridLoaded(object sender, RoutedEventArgs e)
        {
            this.UpdatePopupPosition();
        }

        private void OnPopupGridSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.IsDropDownOpen)
            {
                // The minimum width only grows, so the popup does not shrink back while it is
                // open.
                if (this.DropdownPopupGrid.ActualWidth > this.DropdownPopupGrid.MinWidth)
                {
                    this.DropdownPopupGrid.MinWidth = this.DropdownPopupGrid.ActualWidth;
                }

                this.UpdatePopupPosition();
            }
        }

        private void OnPopupElementLostFocus(object sender, RoutedEventArgs e)
        {
            this.ClosePopup();
        }
        #endregion 

        #region Popup methods

        private void UpdatePopupPosition()
        {
            Windows.Foundation.Size windowSize = XamlRoot.Size;
            GeneralTransform transform = this.borderElement.TransformToVisual(null);
            Point point = transform.TransformPoint(new Point());
            double headerHeight = this.headerPresenter != null && this.headerPresenter.Visibility == Visibility.Visible ? this.headerPresenter.ActualHeight + HeaderPresenterBelowMargin : 0;
            // The header's height and margin are taken off, so the rectangle covers only the box.
            // For example, a 60-high control with a 20 header has 60 minus (20 + 4), which is 36.
            Rect rect = new Rect(point.X, point.Y, this.ActualWidth, headerHeight > 0 ? this.ActualHeight - headerHeight : this.ActualHeight);

            // The popup is clamped to the window height, and layout runs again so ActualHeight is
            // correct for the placement test below.
            if (this.DropdownPopupGrid.MaxHeight > windowSize.Height)
            {
                this.DropdownPopupGrid.MaxHeight = windowSize.Height;
                this.DropdownPopupGrid.UpdateLayout();
            }

            // The popup opens above only when it does not fit below and there is room above.
            // Otherwise it opens below. In non-editable single mode it overlaps the box: above, it
            // is shifted down by the border height, and below, it gets a small negative margin.
            if (windowSize.Height - rect.Bottom < (this.DropdownPopupGrid.ActualHeight - rect.Height) && rect.Y >= this.DropdownPopupGrid.ActualHeight)
            {
                this.DropdownPopup.VerticalOffset = !this.IsEditableMode && this.IsSingleSelectionMode ? -this.DropdownPopupGrid.ActualHeight + this.borderElement.ActualHeight : -this.DropdownPopupGrid.ActualHeight;
            }
            else
            {
                double headerMargin = headerHeight > 0 ? -HeaderPresenterBelowMargin : -PopupMarginForNonEditableMode;
                this.DropdownPopup.VerticalOffset = !this.IsEditableMode && this.IsSingleSelectionMode ? headerMargin : this.borderElement.ActualHeight;
            }
        }

        private void ClosePopup()
        {
            try
            {
                if (this.IsKeyboardFocusWithInControl())
                {
                    return;
                }

                var focusedElement = FocusManager.GetFocusedElement(this.XamlRoot) as DependencyObject;
                // The popup closes when nothing has focus or focus is outside the popup's child
                // tree.
                if (focusedElement == null || this.DropdownPopup?.Child != focusedElement && !VisualTree.FindAscendants(focusedElement).Contains(this.DropdownPopup.Child))
                {
                    this.IsDropDownOpen = false;
                }
            }
            catch (InvalidCastException)
            {
                // When the focused element cannot be cast to DependencyObject, just close the popup.
                this.IsDropDownOpen = false;
            }
        }



        #endregion

        #region Value change methods
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.UnhookEvents();
        }

        private void OnEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.UpdateVisualState();
        }

        private void UpdateVisualState()
        {
            VisualStateManager.GoToState(this, this.IsEnabled ? NormalState : DisabledState, true);
        }

        private void UpdateHeaderPresenterState()
        {
            if (this.headerPresenter != null)
            {
                // The header shows when a template is set or the header is a non-string value or a
                // non-empty string. An empty string hides it.
                var isHeaderValueSpecified = this.HeaderTemplate != null || this.Header != null && (this.Header is string == false || !string.IsNullOrEmpty(this.Header.ToString()));
                this.headerPresenter.Visibility = isHeaderValueSpecified ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void OnTextBoxTextChanging(object sender, TextBoxTextChangingEventArgs e)
        {
            if (this.IsFiltering && this.IsKeyboardFocusWithInControl())
            {
                enteredText = (sender as TextBox).Text;
                this.UpdateHighlightedItem(enteredText, string.Empty);
            }

            // Filtering is a one-shot flag. It covers only the next text change after a key press
            // and is cleared in every case.
            this.IsFiltering = false;
        }

        private void OnTextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (this.Text != textbox.Text)
            {
                this.Text = textbox.Text;
            }
        }

        private void OnTextBoxContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Handling the event suppresses the text box's context menu.
            e.Handled = true;
        }

        #endregion

        #region Token Container method

        internal virtual TokenItem GetTokenItem(object item)
        {
            return null;
        }

        internal void TokenContainerFocus(FocusState focusState)
        {
            if (this.TokenEditTextBox != null && this.IsEditableMode)
            {
                // The last token is the one holding the text box. This assumes the token container
                // is not empty.
                var tokenItem = this.TokenContainer.Items[this.TokenContainer.Items.Count - 1] as TokenItem;
                if (tokenItem != null)
                {
                    TokenContainer.ScrollIntoView(tokenItem);
                    tokenItem.Focus(focusState);
                }
            }
        }

        internal void UpdateTokenContainerSourceOnSelectedItemsChanged(List<object> removedItems, List<object> addedItems)
        {
            if (this.TokenContainer != null)
            {
                foreach (object addedItem in addedItems)
                {
                    this.CreateTokenItem(addedItem, false);
                }

                foreach (object removedItem in removedItems)
                {
                    this.RemoveTokenItem(removedItem);
                }
            }
        }

        internal void CreateTokenItem(object item, bool isEditableTokenItem)
        {
            var tokenItem = item;

            // If the ItemsSource is not set and items set via code directly , the Token Item should be a TokenItem object,
            // So we wrap the addItem with the TokenItem in that case. If the TokenItem is created in the 'GetTokenItem' 
            // method then we assign the returned token item to this item.
            if (!isEditableTokenItem && this.ItemsSource == null)
            {
                tokenItem = GetTokenItem(item);
            }

            if (this.ItemsSource != null)
            {
                this.UpdateTokenContainerItemsSource(item, tokenItem);
            }
            else
            {
                this.UpdateTokenContainerItems(item, tokenItem);
            }
        }

        internal void RemoveTokenItem(object item)
        {
            var tokenItem = item;

            // If the ItemsSource is not set and items set via code directly , the Token Item should be a TokenItem object,
            // So we wrap the addItem with the TokenItem in that case. So we need to identify which TokenItem is removed
            // from the selecteditems.            
            if (this.TokenContainer.ItemsSource == null)
            {
                foreach (object obj in this.TokenContainer.Items)
                {
                    TokenItem existingTokenItem = obj as TokenItem;
                    // A token whose DataContext is null throws here.
                    if (existingTokenItem != null && existingTokenItem.DataContext.Equals(item))
                    {
                        tokenItem = existingTokenItem;
                    }
                }
            }

            if (tokenItem != null)
            {
                if (this.TokenContainer.ItemsSource != null)
                {
                    this.TokenContainer.InnerItemsSource.Remove(tokenItem);
                }
                else
                {
                    this.TokenContainer.Items.Remove(tokenItem);
                }
            }
        }

        internal void GetEditableTokenItem(TokenItem tokenItem)
        {
            this.TokenEditTextBox = VisualTree.FindDescendantByName(tokenItem, TokenTextBox) as TextBox;
            multiSelectionSuggestionTextBlock = VisualTree.FindDescendantByName(tokenItem, MultiSelectionSuggestionTextBlock) as TextBlock;

            if (this.TokenEditTextBox != null)
            {
                // This is the same padding rule as the collection handler, but with a bottom inset
                // of 0 instead of 0.5.
                TokenEditTextBox.Padding = multiSelectionSuggestionTextBlock.Padding = SelectedItems.Count == 0 ? Padding : new Thickness(3, 0, 0, 0);
                TokenEditTextBox.PlaceholderText = PlaceholderText;
                TokenEditTextBox.PlaceholderForeground = PlaceholderForeground;
                this.UpdateTextBoxStyle();
                HookTokenTextBoxEvent();
            }
        }

        private void HookTokenTextBoxEvent()
        {
            // Handlers are removed first, so each text box found is hooked only once.
            UnHookTokenTextBoxEvent();
            TokenEditTextBox.TextChanging += this.OnTextBoxTextChanging;
            TokenEditTextBox.TextChanged += this.OnTextBoxTextChanged;
            TokenEditTextBox.ContextMenuOpening += this.OnTextBoxContextMenuOpening;
        }

        private void UnHookTokenTextBoxEvent()
        {
            TokenEditTextBox.TextChanging -= this.OnTextBoxTextChanging;
            TokenEditTextBox.TextChanged -= this.OnTextBoxTextChanged;
            TokenEditTextBox.ContextMenuOpening -= this.OnTextBoxContextMenuOpening;
        }

        private void UpdateTokenContainerDisplayMember()
        {
            if (this.TokenContainer != null)
            {
                if (this.TokenItemTemplate == null && this.TokenItemTemplateSelector == null)
                {
                    this.TokenContainer.DisplayMemberPath = !string.IsNullOrEmpty(this.TextMemberPath) ? this.TextMemberPath : this.DisplayMemberPath;
                }
            }
        }

        private void UpdateTokenContainerItemsSource(object item, object tokenItem)
        {
            if (this.TokenContainer.ItemsSource == null)
            {
                this.TokenContainer.InnerItemsSource = new ObservableCollection<object>();
                this.TokenContainer.ItemsSource = this.TokenContainer.InnerItemsSource;
            }

            if (this.IsEditableMode && this.IsTokenMode)
            {
                if (item != null && item is TokenItem && (item as TokenItem).ShowEditableTextBox)
                {
                    // we needed last item in the TokenItemsSource, so that we can focus the last text box when we press backspace
                    this.TokenContainer.InnerItemsSource.Insert(this.TokenContainer.Items.Count > 0 ? this.TokenContainer.Items.Count : 0, tokenItem);
                }
                else
                {
                    // we needed last item in the TokenItemsSource, so that we can focus the last text box when we press backspace
                    this.TokenContainer.InnerItemsSource.Insert(this.TokenContainer.Items.Count > 0 ? this.TokenContainer.Items.Count - 1 : 0, tokenItem);
                }
            }
            else
            {
                this.TokenContainer.InnerItemsSource.Add(tokenItem);
            }
        }

        private void UpdateTokenContainerItems(object item, object tokenItem)
        {
            if (this.TokenContainer.ItemsSource != null)
            {
                this.TokenContainer.InnerItemsSource = null;
                this.TokenContainer.ItemsSource = null;
            }

            if (this.IsEditableMode && this.IsTokenMode)
            {
                if (item != null && item is TokenItem && (item as TokenItem).ShowEditableTextBox)
                {
                    // We need last item in the tokenContainer item, so that we can focus the last text box when we press backspace
                    this.TokenContainer.Items.Insert(this.TokenContainer.Items.Count > 0 ? this.TokenContainer.Items.Count : 0, tokenItem);
                }
                else
                {
                    // We need last item in the tokenContainer item, so that we can focus the last text box when we press backspace
                    this.TokenContainer.Items.Insert(this.TokenContainer.Items.Count > 0 ? this.TokenContainer.Items.Count - 1 : 0, tokenItem);
                }
            }
            else
            {
                this.TokenContainer.Items.Add(tokenItem);
            }
        }

        #endregion
    }
}
