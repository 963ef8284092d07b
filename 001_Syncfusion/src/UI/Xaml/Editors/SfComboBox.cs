using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Syncfusion.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Core;
using Windows.System;
using Panel = Microsoft.UI.Xaml.Controls.Panel;
using Point = Windows.Foundation.Point;
using ComboBoxAutomationPeer = Syncfusion.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer;
using SelectorItem = Microsoft.UI.Xaml.Controls.Primitives.SelectorItem;
using CoreVirtualKeyStates = Windows.UI.Core.CoreVirtualKeyStates;
using Syncfusion.Core.WinUI;

namespace Syncfusion.UI.Xaml.Editors
{
	/// <summary>
	/// The  <see cref="SfComboBox" /> is a drop down selection control that is configurable both in desktop and touch platforms. It lets the user choose a value from a pre-defined set of choices.
	/// </summary>
	[ContentProperty(Name = "Items")]
	public class SfComboBox : DropDownListBase
	{
		#region Fields

		// template parts names
		private const string NonEditableContentPresenter = "NonEditableContentPresenter";
		private const string NonEditablePlaceholderTextBlock = "NonEditablePlaceholderTextBlock";
		private const string DropDownGlyphOverlay = "DropDownGlyphOverlay";

		// visual state names
		private const string TextBoxOverlayPointerOverState = "TextBoxOverlayPointerOver";
		private const string TextBoxOverlayPressedState = "TextBoxOverlayPressed";
		private const string TextBoxFocusedOverlayPointerOverState = "TextBoxFocusedOverlayPointerOver";
		private const string TextBoxFocusedOverlayPressedState = "TextBoxFocusedOverlayPressed";
		private const string TextBoxUnfocusedState = "TextBoxUnfocused";
		private const string PressedState = "Pressed";
		private const string NonEditableSingleModeFocusedState = "NonEditableSingleModeFocused";
		private const string NonEditableMultipleModeFocusedState = "NonEditableMultipleModeFocused";
		private const string EditableFocusedState = "EditableFocused";
		private const string UnfocusedState = "Unfocused";
		
		private ContentPresenter? contentPresenter;
		private TextBlock? placeholderTextBlock;
		private TextBlock? delimiterTextBlock;
		private Border? dropDownOverlay;

		/// <summary>
		/// Index of the highlighted entry, or -1 for none. It indexes DropDownListHost.Items while
		/// the drop-down is open and Items while it is closed, the same choice
		/// GetCurrentHighlightedItem and HandleArrowKey make.
		/// </summary>
		internal int HighlightedItemIndex { get; set; }

		/// <summary>
		/// One timer per control groups quick keystrokes into one search prefix. Dispose sets it to
		/// null.
		/// </summary>
		DispatcherTimer? searchTimer = new DispatcherTimer();
		DateTimeHandler? keyHandler;

		#endregion

		#region Constructor

		/// <summary>
		/// Instantiates an instance of <see cref="SfComboBox"/> class.
		/// </summary>
		public SfComboBox()
		{
			DefaultStyleKey = typeof(SfComboBox);
			// -1 means no item is highlighted until a key or the drop-down sets one.
			this.HighlightedItemIndex = -1;
			this.keyHandler = new DateTimeHandler();
			var collection = new ObservableCollection<object>();
			// The handler is attached before the collection is published as Items. Every later
			// Add, Remove or Reset is then copied into DropDownListHost.
			collection.CollectionChanged += OnItemsCollectionChanged;
			Items = collection;
			// Event hooking and value setup wait for Loaded because the template parts and
			// DropDownListHost are not available in the constructor.
			this.Loaded += OnLoaded;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Identifies the <see cref="IsEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsEditableProperty = 
			DependencyProperty.Register(nameof(IsEditable), typeof(bool), typeof(SfComboBox), new PropertyMetadata(false, OnIsEditableChanged));

		/// <summary>
		/// Identifies the <see cref="IsTextSearchEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTextSearchEnabledProperty = 
			DependencyProperty.Register(nameof(IsTextSearchEnabled), typeof(bool), typeof(SfComboBox), new PropertyMetadata(true));

		/// <summary>
		/// Identifies the <see cref="IsFilteringEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsFilteringEnabledProperty = 
			DependencyProperty.Register(nameof(IsFilteringEnabled), typeof(bool), typeof(SfComboBox), new PropertyMetadata(false));

		/// <summary>
		/// Identifies the <see cref="SelectionChangeTrigger"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionChangeTriggerProperty = 
			DependencyProperty.Register(nameof(SelectionChangeTrigger), typeof(ComboBoxSelectionChangeTrigger), typeof(SfComboBox), new PropertyMetadata(ComboBoxSelectionChangeTrigger.Committed));

		/// <summary>
		/// Identifies the <see cref="SelectedIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedIndexProperty = 
			DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(SfComboBox), new PropertyMetadata(-1, OnSelectedIndexChanged));

		/// <summary>
		/// Identifies the <see cref="TextSearchMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextSearchModeProperty = 
			DependencyProperty.Register(nameof(TextSearchMode), typeof(ComboBoxTextSearchMode), typeof(SfComboBox), new PropertyMetadata(ComboBoxTextSearchMode.StartsWith));

		/// <summary>
		/// Identifies the <see cref="SelectionBoxItemTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionBoxItemTemplateProperty = 
			DependencyProperty.Register(nameof(SelectionBoxItemTemplate), typeof(DataTemplate), typeof(SfComboBox), new PropertyMetadata(null, OnSelectionBoxItemTemplateChanged));

		/// <summary>
		/// Identifies the <see cref="MultiSelectionDisplayMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MultiSelectionDisplayModeProperty =
			DependencyProperty.Register(nameof(MultiSelectionDisplayMode), typeof(ComboBoxMultiSelectionDisplayMode), typeof(DropDownListBase), new PropertyMetadata(ComboBoxMultiSelectionDisplayMode.Delimiter, OnMultiSelectionModeChanged));

		/// <summary>
		/// Identifies the <see cref="SelectionMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionModeProperty = 
			DependencyProperty.Register(nameof(SelectionMode), typeof(ComboBoxSelectionMode), typeof(SfComboBox), new PropertyMetadata(ComboBoxSelectionMode.Single, OnSelectionModeChanged));

		/// <summary>
		/// Identifies the <see cref="DelimiterText"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DelimiterTextProperty = 
			DependencyProperty.Register(nameof(DelimiterText), typeof(string), typeof(DropDownListBase), new PropertyMetadata(",", OnDelimiterChanged));

		/// <summary>
		/// Identifies the <see cref="IsMultiSelectCheckBoxEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMultiSelectCheckBoxEnabledProperty = 
			DependencyProperty.Register(nameof(IsMultiSelectCheckBoxEnabled), typeof(bool), typeof(DropDownListBase), new PropertyMetadata(true, OnIsMultiSelectCheckBoxEnabledChanged));
		
		/// <summary>
		/// Identifies the <see cref="ItemContainerStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemContainerStyleProperty = 
			DependencyProperty.Register(nameof(ItemContainerStyle), typeof(Style), typeof(SfComboBox), new PropertyMetadata(null, OnItemContainerStyleChanged));

		/// <summary>
		/// Identifies the <see cref="ItemContainerStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemContainerStyleSelectorProperty =
			DependencyProperty.Register(nameof(ItemContainerStyleSelector), typeof(StyleSelector), typeof(SfComboBox), new PropertyMetadata(null, OnItemContainerStyleChanged));

		/// <summary>
		/// Identifies the <see cref="FilterBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FilterBehaviorProperty = 
			DependencyProperty.Register(nameof(FilterBehavior), typeof(IComboBoxFilterBehavior), typeof(SfComboBox), new PropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="SearchBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SearchBehaviorProperty = 
			DependencyProperty.Register(nameof(SearchBehavior), typeof(IComboBoxSearchBehavior), typeof(SfComboBox), new PropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="TextHighlightMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextHighlightModeProperty = 
			DependencyProperty.Register(nameof(TextHighlightMode), typeof(ComboBoxTextHighlightMode), typeof(SfComboBox), new PropertyMetadata(ComboBoxTextHighlightMode.None));

		/// <summary>
		/// Identifies the <see cref="AutoAppendType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoAppendTypeProperty = 
			DependencyProperty.Register(nameof(AutoAppendType), typeof(ComboBoxAutoAppendType), typeof(SfAutoComplete), new PropertyMetadata(ComboBoxAutoAppendType.TextWithSelection));

		/// <summary>
		/// Gets or sets a value that indicates whether it is possible to enter value inside the drop-down box.
		/// </summary>
		/// <remarks>
		/// When the <c>IsEditable</c> is True, a textbox is enabled and the values can be typed manually. 
		/// </remarks>
		/// <value>It accepts Boolean value and its default value is <c>false</c>.</value>		
		/// <example>
		/// The following code illustrates how to enable IsEditable property for <see cref="SfComboBox"/> control.
		/// <code lang="C#"><![CDATA[ 
		/// SfComboBox comboBox = new SfComboBox();
		/// comboBox.IsEditable = true;
		/// ]]></code>
		/// </example>
		public bool IsEditable
		{
			get => (bool)GetValue(IsEditableProperty);
			set => SetValue(IsEditableProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates whether the item can be traversed based on the key entered when the drop-down is open.
		/// </summary>
		/// <remarks>
		/// When the <c>IsTextSearchEnabled</c> is True, the items can be searched based on the key entered in the <c>SfComboBox</c> control. Based on the <c>TextSearchMode</c> and <c>IsFilteringEnabled</c> property, the search criteria will be done.
		/// </remarks>
		/// <value>It accepts Boolean value and its default value is <c>true</c>.</value>	
		/// 
		/// <example>
		/// The following code explains how to enable <c>IsTextSearchEnabled</c> property for<see cref="SfComboBox"/> control.
		/// <code lang="C#"><![CDATA[  
		/// SfComboBox comboBox = new SfComboBox();  
		/// comboBox.IsTextSearchEnabled = true; 
		/// ]]>  
		/// </code>
		/// </example>
		public bool IsTextSearchEnabled
		{
			get => (bool)GetValue(IsTextSearchEnabledProperty);
			set => SetValue(IsTextSearchEnabledProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates whether it is filtering the items based on the key entered in input box.
		/// </summary>
		/// <remarks>
		/// When the <c>IsFilteringEnabled</c> is True, the items can be filtered based on the key entered in the <c>SfComboBox</c>. Based on the <c>TextSearchMode</c>, the search is performed on the basis of <c>StartsWith</c> or <c>Contains</c>.
		/// </remarks>
		/// <value>It accepts Boolean value and its default value is <c>false</c>.</value>
		/// 
		/// <example>
		/// The following code explains how to enable<c>IsFilteringEnabled</c> property for <see cref="SfComboBox"  />  control.
		/// <code lang="C#"><![CDATA[  
		/// SfComboBox comboBox = new SfComboBox();  
		/// comboBox.IsFilteringEnabled = true;  
		/// ]]>  
		/// </code>
		/// </example>
		public bool IsFilteringEnabled
		{
			get => (bool)GetValue(IsFilteringEnabledProperty);
			set => SetValue(IsFilteringEnabledProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates whether the selection can be changed at the time of key press.
		/// </summary>
		/// <remarks>
		/// When the <c>SelectionChangeTrigger</c> is committed, selection change will occur at the time of enter key press. Whereas, when its in always, selection will change at the time of key press in the editable input box. This applies only when the <c>IsEditable</c>  and <c>IsTextSearchEnabled</c> is true.
		/// </remarks>
		/// <value>It accepts enums of type <see cref="ComboBoxSelectionChangeTrigger"/> and its default value is <see cref="ComboBoxSelectionChangeTrigger.Committed"/>.</value>
		/// 
		/// <example>
		/// The following code explains how to enable <c>SelectionChangeTrigger</c>  property for <see cref="SfComboBox"  />  control.
		/// <code lang="C#"><![CDATA[  
		/// SfComboBox comboBox = new SfComboBox();  
		/// comboBox.SelectionChangeTrigger = ComboBoxSelectionChangeTrigger.Always;  
		/// ]]>  
		/// </code>
		/// </example>
		public ComboBoxSelectionChangeTrigger SelectionChangeTrigger
		{
			get => (ComboBoxSelectionChangeTrigger)GetValue(SelectionChangeTriggerProperty);
			set => SetValue(SelectionChangeTriggerProperty, value);
		}
		
		/// <summary>
		/// Gets or sets a value that indicates the selected index of the data item in the collection.
		/// </summary>
		/// <remarks>
		/// When the <c>SelectedIndex</c> changes underlying <c>SelectedItem</c> will be updated.
		/// </remarks>
		/// <value>It accepts integer value and its default value is <c>-1</c>.</value>
		/// 
		/// <example>
		/// The following code explains how to set the <c>SelectedIndex</c>  property for <see cref="SfComboBox"  />  control.
		/// <code lang="C#"><![CDATA[  
		/// SfComboBox comboBox = new SfComboBox();  
		/// comboBox.SelectedIndex = 10;  
		/// ]]>  
		/// </code>
		/// </example>
		public int SelectedIndex
		{
			get => (int)GetValue(SelectedIndexProperty);
			set => SetValue(SelectedIndexProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates the direction in which the search has to be performed.
		/// </summary>
		/// <remarks>
		/// When set to <c>StartsWith</c>, data items matching with the search text with beginning of the items will be considered and when set to <c>Contains</c>, exact match with search text in any portion of the data items are considered.
		/// </remarks>
		/// <value>It accepts enums of type <see cref="ComboBoxTextSearchMode"/> and its default value is <see cref="ComboBoxTextSearchMode.StartsWith"/>.</value>
		/// <example>
		/// The following code explains how to set the <c>TextSearchMode</c>  property for <see cref="SfComboBox"  />  control.
		/// <code lang="C#"><![CDATA[  
		/// SfComboBox comboBox = new SfComboBox();  
		/// comboBox.TextSearchMode = ComboBoxTextSearchMode.Contains;  
		/// ]]>  
		/// </code>
		/// </example>
		public ComboBoxTextSearchMode TextSearchMode
		{
			get => (ComboBoxTextSearchMode)GetValue(TextSearchModeProperty);
			set => SetValue(TextSearchModeProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates the template that used to display the selected data item in the drop-down box.
		/// </summary>
		/// <remarks>
		/// When <c>SelectionBoxItemTemplate</c> not specified, the <c>DisplayMemberPath</c> will be used to display the selected item in <c>SfComboBox</c>.
		/// </remarks>
		/// <value>It accepts DataTemplate value and default value of <c>DataTemplate</c> will be <c>null</c>.</value>
		/// 
		/// <example>
		/// The following code explains how to use <c>SelectionBoxItemTemplate</c >property for<see cref="SfComboBox"  />  control.SfComboBox element.
		/// <code lang="XML"><![CDATA[  
		/// <editors:SfComboBox x:Name="comboBox" ItemsSource="{Binding DeviceDetails}">  
		///   <editors:SfComboBox.SelectionBoxItemTemplate>  
		///     <DataTemplate>  
		///         <StackPanel>  
		///             <TextBlock Text="{Binding Platform}" Foreground="Yellow"/>  
		///         </StackPanel>  
		///      </DataTemplate>  
		///    </editors:SfComboBox.SelectionBoxItemTemplate>  
		/// </editors:SfComboBox>  
		/// ]]>  
		/// </code>
		/// </example>
		public DataTemplate? SelectionBoxItemTemplate
		{
			get => (DataTemplate?)GetValue(SelectionBoxItemTemplateProperty);
			set => SetValue(SelectionBoxItemTemplateProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates the how multiple selected items have to be displayed in <c>SfComboBox</c> control.
		/// </summary>
		/// <value>It accepts enums of type <see cref="ComboBoxMultiSelectionDisplayMode"/> and default value is <see cref="ComboBoxMultiSelectionDisplayMode.Delimiter"/>.</value>
		/// <remarks>
		/// <see cref="ComboBoxMultiSelectionDisplayMode.Delimiter"/> has an <c>Delimiter</c> property, you can specify any string as delimiter which delimits the multiple items.
		/// </remarks>
		/// <example>
		/// The following code explains how to use <c>MultiSelectionDisplayMode</c>  property for <see cref="SfComboBox"  />in <c>Delimiter</c> mode.
		/// <code lang="XML"><![CDATA[  
		/// <editors:SfComboBox x:Name="comboBox" 
		///                         MultiSelectionDisplayMode="Delimiter" 
		///                         DelimiterText=" " 
		///                         ItemsSource="{Binding DeviceDetails}"/>  
		/// ]]>  
		/// </code>
		/// The following code explains how to use <c>MultiSelectionDisplayMode</c>  property for <see cref="SfComboBox"  />in <c>Token</c> mode.
		/// <code lang="XML"><![CDATA[  
		/// <editors:SfComboBox x:Name="comboBox" 
		///                         MultiSelectionDisplayMode="Token" 
		///                         ItemsSource="{Binding DeviceDetails}"/> 
		/// ]]>  
		/// </code>
		/// </example>
		public ComboBoxMultiSelectionDisplayMode MultiSelectionDisplayMode
		{
			get => (ComboBoxMultiSelectionDisplayMode)GetValue(MultiSelectionDisplayModeProperty);
			set => SetValue(MultiSelectionDisplayModeProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates the whether single or multiple items can be selected from the drop-down in <c>SfComboBox</c> control.
		/// </summary>
		/// <value>It accepts enums of type <see cref="ComboBoxSelectionMode"/> and default value is <see cref="ComboBoxSelectionMode.Single"/>.</value>
		/// <example>
		/// The following code explains how to use <c>SelectionMode</c>  property for <see cref="SfComboBox"  />  control.
		/// <code lang="XML"><![CDATA[  
		/// <editors:SfComboBox x:Name="comboBox" SelectionMode="Multiple" ItemsSource="{Binding DeviceDetails}"/>  
		/// ]]>  
		/// </code>
		/// </example>
		public ComboBoxSelectionMode SelectionMode
		{
			get => (ComboBoxSelectionMode)GetValue(SelectionModeProperty);
			set => SetValue(SelectionModeProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that indicates the <c>Delimiter</c> string in which the multiple selected items will be displayed in non-editable mode.
		/// </summary>
		/// <value>It accepts string value and its default value is <c>","</c>.</value>
		/// <example>
		/// The following code explains how to use <c>DelimiterText</c>  property for <see cref="SfComboBox"  />in  <c>Delimiter</c> mode.
		/// <code lang="XML">
		/// <![CDATA[  
		/// <editors:SfComboBox x:Name="comboBox" DelimiterText="," ItemsSource="{Binding DeviceDetails}" 
		///                        MultiSelectionDisplayMode="Delimiter" SelectionMode="Multiple"> 
		///    <editors:SfComboBox.SelectedItems> 
		///     <x:String>Android</x:String> 
		///     <x:String>Blackberry</x:String> 
		///     <x:String>iOS</x:String> 
		///  </editors:SfComboBox.SelectedItems> 
		/// </editors:SfComboBox>  ]]>
		/// </code>
		/// </example>
		public string DelimiterText
		{
			get => (string)GetValue(DelimiterTextProperty);
			set => SetValue(DelimiterTextProperty, value);
		}
	
		/// <summary>
		/// Gets or sets a value that indicates whether to show checkbox for each item in the drop-down box when SelectionMode set to <c>Multiple</c>.
		/// </summary>
		/// <remarks>When <c>SelectionMode</c> set to <c>Multiple</c>,checkbox for each item in the drop-down box will be shown for <c>true</c> and checkbox will be hidden for <c>false</c>.</remarks>
		/// <value>It accepts Boolean value and its default value is <c>true</c>.</value>
		/// <example>
		/// The following code explains how to use <c>IsMultiSelectCheckBoxEnabled</c>  property for <see cref="SfComboBox"  />  control.
		/// <code lang="XML"><![CDATA[  
		/// <editors:SfComboBox x:Name="comboBox" SelectionMode="Multiple" IsMultiSelectCheckBoxEnabled="True" />  
		/// ]]>  
		/// </code>
		/// </example>
		public bool IsMultiSelectCheckBoxEnabled
		{
			get => (bool)GetValue(IsMultiSelectCheckBoxEnabledProperty);
			set => SetValue(IsMultiSelectCheckBoxEnabledProperty, value);
		}

		/// <summary>
		///  Gets the collection of the available data items in the drop-down box.
		/// </summary>
		/// <value>It accepts <c>IEnumerable</c> value and its default value of <c>IEnumerable</c> is <c>
		/// null</c>.</value>
		/// <example>
		/// The following code explains how to add the data items to the <see cref="SfComboBox"  />  control via <c>SourceCollection</c> property.
		/// <code lang="XML">
		/// <![CDATA[  <editors:SfComboBox x:Name="comboBox" ItemsSource="{Binding DeviceDetails}"/> ]]>
		/// </code>
		/// The following code explains how to add the data items to the <see cref="SfComboBox"  />  control via <c>Items</c> property.
		/// <code lang="XML">
		/// <![CDATA[  
		/// <editors:SfComboBox.Items>  
		///     <x:String>Android</x:String>  
		///     <x:String>Blackberry</x:String>  
		///     <x:String>iOS</x:String>  
		///     <x:String>MacOS</x:String>  
		///     <x:String>Windows</x:String>  
		/// <editors:SfComboBox.Items/>  ]]></code>
		/// </example>
		public System.Collections.Generic.IList<object>? Items { get; internal set; }

		/// <summary>
		/// Gets or sets a value that indicates the style that is used when rendering the item containers.
		/// </summary>
		/// <remarks>
		/// ItemContainerStyle must be a <c>Style</c> that targets <see cref="Microsoft.UI.Xaml.Controls.ListViewItem" />. This <c>Style</c> will be applied to the auto-generated containers for each item.
		/// </remarks>
		/// <value>It accepts <c>Style</c> value and its default value of<c> Style</c> is <c>null</c>.</value>
		/// <example>
		/// 
		/// The following code explains how to use <c>ItemContainerStyle</c> for <see cref="SfComboBox"  />  control.
		/// <code lang="XML"><![CDATA[  
		/// <Page x:Class="SDKSampleBrowser.HeightSizedApps.ComboBoxGettingStarted"  
		/// xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"  
		/// xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml" xmlns:editors="using:Syncfusion.UI.Xaml.Editors"  
		/// IsTabStop="False">  
		///  
		/// <Page.Resources>  
		///    <Style x:Key="ItemContainerCustom" TargetType="ListViewItem">  
		///       <Setter Property="Background" >  
		///           <Setter.Value>  
		///               <LinearGradientBrush>  
		///                 <GradientStop Offset="0.3" Color="Orange"/>  
		///                 <GradientStop Offset="0.7" Color="Orange"/>  
		///               </LinearGradientBrush>  
		///           </Setter.Value>  
		///       </Setter>  
		///       <Setter Property="Foreground" >  
		///           <Setter.Value>  
		///               <LinearGradientBrush>  
		///                  <GradientStop Offset="0.3" Color="Orange"/>  
		///                  <GradientStop Offset="0.7" Color="Orange"/>  
		///               </LinearGradientBrush>  
		///           </Setter.Value>  
		///       </Setter>  
		///       <Setter Property="BorderBrush" Value="Orange" />  
		///       <Setter Property="HighlightBorderBrush"  Value="Red" />  
		///     </Style>  
		/// </Page.Resources>  
		/// <Grid Background="White" Margin="20,0,0,0" >  
		///   <editors:SfComboBox x:Name="comboBoxInternalStyle" HorizontalAlignment="Left" 
		///                           VerticalAlignment="Top" MaxDropDownHeight="200" 
		///                           Margin="10,40,0,0" ItemsSource="{Binding DeviceDetails}" 
		///                           AutomationProperties.AccessibilityView="Control" 
		///                           AutomationProperties.LabeledBy="{Binding ElementName=lbl}" 
		///                           ItemContainerStyle="{StaticResource ItemContainerCustom}" 
		/// </Grid>  
		/// </Page> ]]></code>
		/// </example>
		public Style? ItemContainerStyle
		{
			get => (Style?)GetValue(ItemContainerStyleProperty);
			set => SetValue(ItemContainerStyleProperty, value);
		}

		/// <summary>
		/// Gets or sets a value that can be used to apply custom style to the item container based on certain conditions when <see cref="ItemContainerStyle"/> not set.
		/// </summary>
		/// <value>
		/// The custom style to apply to the item container. The default is <c>null</c>.
		/// </value>
		/// <example>
		/// <code language="XML" title="SfComboBox">
		/// <![CDATA[
		/// <Page xmlns:themes="clr-namespace:Syncfusion.UI.Xaml.Themes;assembly=Syncfusion.Themes.MaterialDark.WinUI">
		/// <Page.Resources>
		/// <DataTemplate x:Key="ComboBoxTemplate">
		/// <Grid Background="#1E1E1E">
		/// <Grid.ColumnDefinitions>
		/// <ColumnDefinition />
		/// <ColumnDefinition Width="1.8*" />
		/// </Grid.ColumnDefinitions>
		/// <TextBlock 
		/// Grid.Column="0"
		/// FontWeight="Bold"
		/// Text="{Binding FirstName}" 
		/// VerticalAlignment="Center" 
		/// Foreground="White"
		/// />
		/// <TextBlock 
		/// Grid.Column="1"
		/// VerticalAlignment="Center"
		/// HorizontalAlignment="Left" 
		/// Text="{Binding Address}"
		/// Foreground="Gray"
		/// />
		/// </Grid>
		/// </DataTemplate>
		/// <Style x:Key="CustomItemContainer1" TargetType="ListViewItem">
		/// <Setter Property="Height" Value="40" />
		/// <Setter Property="Background">
		/// <Setter.Value>
		/// <LinearGradientBrush Opacity="1" StartPoint="1,0" EndPoint="1,1">
		/// <GradientStop Offset="0" Color="#1E1E1E" />
		/// <GradientStop Offset="0.5" Color="#FFFF7B20" />
		/// <GradientStop Offset="1" Color="#FF1E1E1E" />
		/// </LinearGradientBrush>
		/// </Setter.Value>
		/// </Setter>
		/// <Setter Property="Foreground" Value="White"/>
		/// </Style>
		/// <Style x:Key="CustomItemContainer2" TargetType="ListViewItem">
		/// <Setter Property="Background" Value="#FF1E1E1E"/>
		/// <Setter Property="Foreground" Value="White"/>
		/// </Style>
		/// </Page.Resources>
		/// <Grid VerticalAlignment="Top" HorizontalAlignment="Left">
		/// <Grid.RowDefinitions>
		/// <RowDefinition />
		/// <RowDefinition />
		/// </Grid.RowDefinitions>
		/// <editors:SfComboBox
		/// Grid.Row="0"
		/// x:Name="customComboBoxInternalStyle"
		/// Width="200"
		/// Height="230"
		/// Margin="10"
		/// Background="#1E1E1E"
		/// Foreground="White"
		/// Opened="comboBox_Opened"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// SelectionBoxItemTemplate="{StaticResource ComboBoxTemplate}"
		/// TextSearchMode="StartsWith"
		/// MaxDropDownHeight="200"
		/// DisplayMemberPath="FirstName"
		/// ItemsSource="{Binding DataList}"
		/// DropDownCornerRadius="10"
		/// ItemContainerStyle="{StaticResource CustomItemContainer1}">
		/// <editors:SfComboBox.DropDownBorderBrush>
		/// <LinearGradientBrush Opacity="1" StartPoint="1,0" EndPoint="1,1">
		/// <GradientStop Offset="0" Color="#1E1E1E" />
		/// <GradientStop Offset="0.5" Color="#FFFF7B20" />
		/// <GradientStop Offset="1" Color="#FF1E1E1E" />
		/// </LinearGradientBrush>
		/// </editors:SfComboBox.DropDownBorderBrush>
		/// </editors:SfComboBox>
		/// <editors:SfComboBox
		/// Grid.Row="1"
		/// x:Name="customComboBoxInternalStyleTemplate"
		/// Width="200"
		/// Height="230"
		/// Margin="10"
		/// MaxDropDownHeight="200"
		/// DisplayMemberPath="FirstName"
		/// Background="#1E1E1E"
		/// Foreground="White"
		/// Opened="comboBox_Opened"
		/// DropDownCornerRadius="5"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// SelectionBoxItemTemplate="{StaticResource ComboBoxTemplate}"
		/// IsFilteringEnabled="True"
		/// ItemsSource="{Binding DataList}"
		/// ItemContainerStyle="{StaticResource CustomItemContainer2}">
		/// <editors:SfComboBox.DropDownBorderBrush>
		/// <LinearGradientBrush Opacity="1">
		/// <GradientStop Offset="0" Color="#1E1E1E"/>
		/// </LinearGradientBrush>
		/// </editors:SfComboBox.DropDownBorderBrush>
		/// </editors:SfComboBox>
		/// </Grid>
		/// ]]>
		/// </code>
		/// <code language ="C#" title="SfComboBox">
		/// <![CDATA[
		/// using System;
		/// using System.Collections.Generic;
		/// using Microsoft.UI.Xaml;
		/// using Microsoft.UI.Xaml.Controls;
		/// using Microsoft.UI.Xaml.Input;
		/// using Windows.Foundation;
		/// using Microsoft.UI.Xaml.Markup;
		/// using Microsoft.UI.Xaml.Media;
		/// using Syncfusion.UI.Xaml.Editors;
		///
		/// namespace ComboBoxDemos
		/// {
		///     public class CustomItemContainerStyle : StyleSelector
		///     {
		///         public Style ItemsStyle { get; set; }
		///         public Style AlternateItemsStyle { get; set; }
		///         protected override Style SelectStyleCore(object item, DependencyObject container)
		///         {
		///             int index = 0;
		///             if (item is ListViewItem)
		///             {
		///                 index = (container as ListView).Items.IndexOf(item);
		///             }
		///             else
		///             {
		///                 index = (container as SfComboBox).Items.IndexOf(item);
		///             }
		///             if (index % 2 == 0)
		///             {
		///                 return AlternateItemsStyle;
		///             }
		///             else
		///             {
		///                 return ItemsStyle;
		///             }
		///         }
		///     }
		/// }
		/// ]]>
		/// </code>
		/// </example>
		public StyleSelector? ItemContainerStyleSelector
		{
			get => (StyleSelector?)GetValue(ItemContainerStyleSelectorProperty);
			set => SetValue(ItemContainerStyleSelectorProperty, value);
		}


		/// <summary>
		/// Gets or sets the custom behavior of the <see cref="SfComboBox"/> filtering mechanism.
		/// </summary>
		/// <value>It accepts a custom filtering behavior that inherits from the <see cref="IComboBoxFilterBehavior"/> interface.</value>
		/// <example>
		/// The following example shows how to set the filter behavior for the <see cref="SfComboBox"/> control to filter items using both their index and name. 
		/// <code language="XML" title="SfComboBox">
		/// <![CDATA[
		/// <Grid>
		/// <editors:SfComboBox
		/// x:Name="filterCombobox"
		/// Width="200"
		/// Height="50"
		/// IsFilteringEnabled="True"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// ItemsSource="{Binding FilterItems}"
		/// IsEditable="True">
		/// </editors:SfComboBox>
		/// </Grid>
		/// ]]>
		/// </code>
		/// <code language="C#" title="SfComboBox.xaml.cs">
		/// <![CDATA[
		/// using System;
		/// using System.Collections.Generic;
		/// using System.Linq;
		///
		/// namespace SfComboBoxNugetAppWASDK
		/// {
		///     public sealed partial class MainWindow : Microsoft.UI.Xaml.Window
		///     {
		///         public MainWindow()
		///         {
		///             this.InitializeComponent();
		///             filterCombobox.FilterBehavior = new ComboBoxCustomFilter();
		///         }
		///     }
		/// }
		/// ]]>
		/// </code>
		/// <code language="C#" title="ComboBoxCustomFilter.cs">
		/// <![CDATA[
		/// using Syncfusion.UI.Xaml.Editors;
		/// using System;
		/// using System.Collections.Generic;
		/// using System.Collections.ObjectModel;
		/// using System.Linq;
		/// using System.Text;
		/// using System.Threading.Tasks;
		///
		/// namespace SfComboBoxNugetAppWASDK
		/// {
		///  public class ComboBoxCustomFilter : IComboBoxFilterBehavior
		///  {
		///    public IList<int> GetMatchingIndexes(SfComboBox comboBox, ComboBoxFilterInfo filterInfo)
		///         {
		///             ReadOnlyCollection<object> collection;
		///             if (comboBox.Items != null)
		///             {
		///                 collection = new ReadOnlyCollection<object>(comboBox.Items);
		///             }
		///             else
		///             {
		///                 collection = new ReadOnlyCollection<object>(new List<object>() { comboBox.SelectedItem });
		///             }
		///
		///             var path = !string.IsNullOrEmpty(comboBox.TextMemberPath) ? comboBox.TextMemberPath : comboBox.DisplayMemberPath;
		///             var matchingIndexes = new List<int>();
		///             if (comboBox.TextSearchMode == ComboBoxTextSearchMode.Contains)
		///             {
		///                 matchingIndexes.AddRange(from item in collection
		///                                          where comboBox.GetStringFromMemberPath(item, path).Contains(filterInfo.Text, StringComparison.OrdinalIgnoreCase) || item.ToString().Contains(filterInfo.Text, StringComparison.OrdinalIgnoreCase)
		///                                          select collection.IndexOf(item));
		///             }
		///             else
		///             {
		///                 matchingIndexes.AddRange(from item in collection
		///                                          where comboBox.GetStringFromMemberPath(item, path).StartsWith(filterInfo.Text, StringComparison.OrdinalIgnoreCase) || item.ToString().StartsWith(filterInfo.Text, StringComparison.OrdinalIgnoreCase)
		///                                          select collection.IndexOf(item));
		///             }
		///             return matchingIndexes;
		///         }
		///  }
		/// }
		/// 
		/// ]]>
		/// </code>
		/// </example>
		public IComboBoxFilterBehavior FilterBehavior
		{
			get => (IComboBoxFilterBehavior)GetValue(FilterBehaviorProperty);
			set => SetValue(FilterBehaviorProperty, value);
		}

		/// <summary>
		/// Gets or sets the custom behavior of the <see cref="SfComboBox"/> search mechanism.
		/// </summary>
		/// <value>It accepts a custom search behavior that inherits from the <see cref="IComboBoxSearchBehavior"/> interface.</value>
		/// <example>
		/// The following example shows how to set the search behavior for the <see cref="SfComboBox"/> control to search items using both their index and name.
		/// <code language="XML" title="SfComboBox">
		/// <![CDATA[
		/// <Grid>
		/// <editors:SfComboBox
		/// Width="200"
		/// Height="50"
		/// IsEditable="True"
		/// IsTextSearchEnabled="True"
		/// x:Name="searchCombobox"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// ItemsSource="{Binding Items}">
		/// </editors:SfComboBox>
		/// </Grid>
		/// ]]>
		/// </code>
		/// <code language="C#" title="SfComboBox.xaml.cs">
		/// <![CDATA[
		/// using System;
		/// using System.Collections.Generic;
		/// using System.Linq;
		///
		/// namespace SfComboBoxNugetAppWASDK
		/// {
		///     public sealed partial class MainWindow : Microsoft.UI.Xaml.Window
		///     {
		///         public MainWindow()
		///         {
		///             this.InitializeComponent();
		///             searchCombobox.SearchBehavior = new CustomSearch();
		///         }
		///     }
		/// }
		/// ]]>
		/// </code>
		/// <code language="C#" title="CustomSearch.cs">
		/// <![CDATA[
		/// using Microsoft.UI.Xaml.Data;
		/// using Syncfusion.UI.Xaml.Editors;
		/// using System;
		/// using System.Collections.Generic;
		/// using System.Linq;
		/// using System.Text;
		/// using System.Threading.Tasks;
		///
		/// public class CustomSearch : IComboBoxSearchBehavior
		/// {
		///   //We can implement custom logic for search.
		///   public int GetHighlightIndex(SfComboBox comboBox, ComboBoxSearchInfo searchInfo)
		///   {
		///   // return the corresponding index to highlight 
		///   }
		/// }
		/// ]]>
		/// </code>
		/// </example>
		public IComboBoxSearchBehavior SearchBehavior
		{
			get => (IComboBoxSearchBehavior)GetValue(SearchBehaviorProperty);
			set => SetValue(SearchBehaviorProperty, value);
		}

		/// <summary>
		/// Gets or sets a value indicating whether to highlight the matched characters found in the search string in the drop-down.
		/// </summary>
		/// <value>The default value is <see cref="ComboBoxTextHighlightMode.None"/>.</value>
		/// <example>
		/// The following example shows how to enable highlight the matched characters from search result using <see cref="ComboBoxTextHighlightMode"/>.
		/// <code language="XML" title="SfComboBox">
		/// <![CDATA[
		/// <Grid>
		/// <editors:SfComboBox
		/// Width="200"
		/// Height="50"
		/// IsEditable="True"
		/// IsTextSearchEnabled="True"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// ItemsSource="{Binding Items}" TextHighlightMode="Matches">
		/// </editors:SfComboBox>
		/// </Grid>
		/// ]]>
		/// </code>
		/// </example>
		public ComboBoxTextHighlightMode TextHighlightMode
		{
			get => (ComboBoxTextHighlightMode)GetValue(TextHighlightModeProperty);
			set => SetValue(TextHighlightModeProperty, value);
		}

		/// <summary>
		/// Gets or sets a value indicating how to auto append search text in the input text box.
		/// </summary>
		/// <value>The default value is <see cref="ComboBoxAutoAppendType.TextWithSelection"/>.</value>
		/// <remarks>
		/// To enable <see cref="ComboBoxAutoAppendType.SuggestionOnly"/> or <see cref="ComboBoxAutoAppendType.TextWithSuggestion"/> along with <see cref="ComboBoxTextSearchMode.StartsWith"/>. Set <see cref="ComboBoxTextSearchMode"/> to <see cref="ComboBoxTextSearchMode.Contains"/> along with any mode of <see cref="ComboBoxAutoAppendType"/> to improve speed.
		/// </remarks>
		/// <example>
		/// This example shows how to auto append search text in the input text box for <see cref="SfComboBox"/> using <see cref="ComboBoxAutoAppendType"/>.
		/// <code language="XML" title="SfComboBox">
		/// <![CDATA[
		/// <Grid>
		/// <editors:SfComboBox
		/// Width="200"
		/// Height="50"
		/// IsEditable="True"
		/// IsTextSearchEnabled="True"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// ItemsSource="{Binding Items}" AutoAppendType="SuggestionOnly">
		/// </editors:SfComboBox>
		/// </Grid>
		/// ]]>
		/// </code>
		/// </example>
		public ComboBoxAutoAppendType AutoAppendType
		{
			get => (ComboBoxAutoAppendType)GetValue(AutoAppendTypeProperty);
			set => SetValue(AutoAppendTypeProperty, value);
		}
		#endregion

		#region Events

		/// <summary>
		/// Occurs when the user presses the ENTER key on <see cref="SfComboBox"/> when <see cref="SfComboBox.IsEditable"/> is enabled.
		/// </summary>
		/// <example>
		/// The following example shows how to handle InputSubmitted event using <see cref="ComboBoxInputSubmittedEventArgs"/>.
		/// <code language="XML" title="SfComboBox">
		/// <![CDATA[
		/// <Grid>
		/// <editors:SfComboBox x:Name="combobox" 
		/// Width="200"
		/// Height="50"
		/// IsEditable="True"
		/// IsTextSearchEnabled="True"
		/// InputSubmitted="OnInputSubmitted"
		/// AutomationProperties.AccessibilityView="Control"
		/// AutomationProperties.Name="SfComboBox"
		/// AutomationProperties.HelpText="SfComboBox to select the item"
		/// ItemsSource="{Binding Items}">
		/// </editors:SfComboBox>
		/// </Grid>
		/// ]]>
		/// </code>
		/// <code language="C#" title="SfComboBox.xaml.cs">
		/// <![CDATA[
		/// using System;
		/// using System.Collections.Generic;
		/// using System.Linq;
		/// using Syncfusion.UI.Xaml.Editors;
		///
		/// namespace SfComboBoxNugetAppWASDK
		/// {
		///     public sealed partial class MainWindow : Window
		///     {
		///         public MainWindow()
		///         {
		///             this.InitializeComponent();
		///         }
		///         
		///        	private void OnInputSubmitted(object sender, ComboBoxInputSubmittedEventArgs e)
		///         {
		///              //you can perform the task here...
		///         }
		///     }
		/// }
		/// ]]>
		/// </code>
		/// </example>
		public event EventHandler<ComboBoxInputSubmittedEventArgs>? InputSubmitted;

		/// <summary>
		/// Occurs when the selection has been changed.
		/// </summary>
		public event EventHandler<ComboBoxSelectionChangedEventArgs>? SelectionChanged;

		#endregion

		#region Protected overrides

		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new ComboBoxAutomationPeer(this);
		}

		protected override void OnGotFocus(RoutedEventArgs e)
		{
			base.OnGotFocus(e);
			// The focus visual depends on the editable and selection modes, so it is computed
			// rather than set to one fixed state.
			UpdateFocusVisualState();
		}

		protected override void OnLostFocus(RoutedEventArgs e)
		{
			base.OnLostFocus(e);
			VisualStateManager.GoToState(this, UnfocusedState, true);
		}

		protected override void OnApplyTemplate()
		{	
			this.contentPresenter = GetTemplateChild(NonEditableContentPresenter) as ContentPresenter;
			this.placeholderTextBlock = GetTemplateChild(NonEditablePlaceholderTextBlock) as TextBlock;
			this.dropDownOverlay = GetTemplateChild(DropDownGlyphOverlay) as Border;
			// This block is created in code rather than taken from the template. It is reused as
			// the presenter content for delimiter display and shows a single line with an ellipsis
			// when the joined text is too long.
			this.delimiterTextBlock = new TextBlock() { VerticalAlignment = VerticalAlignment.Center,HorizontalAlignment = HorizontalAlignment.Stretch, TextTrimming = TextTrimming.CharacterEllipsis, MaxLines = 1 };
			var binding = new Binding();
			// A block created in code does not inherit FlowDirection from the template, so it is
			// bound to the control's value to follow right-to-left layouts.
			binding.Path = new PropertyPath(nameof(FlowDirection));
			binding.Source = this;
			delimiterTextBlock.SetBinding(FrameworkElement.FlowDirectionProperty, binding);
			base.OnApplyTemplate();
		}

		protected override void OnPointerPressed(PointerRoutedEventArgs e)
		{
			// The Pressed state is used only where the whole control acts as a button:
			// non-editable, or multiple selection shown with a delimiter. In the other modes the
			// press goes to the inner text box or token container.
			if (!IsEditable || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter))
			{
				VisualStateManager.GoToState(this, PressedState, true);
			}
			base.OnPointerPressed(e);
		}

		protected override void OnPointerEntered(PointerRoutedEventArgs e)
		{
			// Hover states are skipped while the drop-down is open, so the field keeps its open
			// look until the popup closes.
			if (!IsDropDownOpen && ((!IsKeyboardFocusWithInControl() || !IsEditable) || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)))
			{
				VisualStateManager.GoToState(this, PointerOverState, true);
			}
		}

		protected override void OnPointerExited(PointerRoutedEventArgs e)
		{
			// WPF-53525 - When pressed on the combobox popup will gets closed and we updates the token container's visual to normal state.
			// Here we prevent that updates.
			if (!IsDropDownOpen && ((!IsKeyboardFocusWithInControl() || !IsEditable) || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)))
			{
				// Same guard as OnPointerEntered, so leaving the field while the popup is open
				// does not reset the container to Normal.
				VisualStateManager.GoToState(this, NormalState, true);
			}
		}
		
		protected override void OnPointerReleased(PointerRoutedEventArgs e)
		{
			if (e == null)
				return;

			// The drop-down opens on release rather than on press, and only when it is closed and
			// the control is non-editable or in multiple selection. Editable single selection
			// opens through the overlay button instead.
			if ((!IsEditable || SelectionMode == ComboBoxSelectionMode.Multiple) && !IsDropDownOpen)
			{
				// WPF-53532 Combo box drop down gets open asynchronously
				if (!IsEditable || this.TokenContainer.Visibility != Visibility.Visible)
				{
					// In editable multiple selection, a visible token container opens the
					// drop-down itself, so this line only opens it for non-editable or delimiter
					// display.
					IsDropDownOpen = true;
				}
				// Editable token mode takes focus in the token container so typing goes to its
				// trailing text box. The other modes focus the control itself.
				if (IsEditable && SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)
				{
					TokenContainerFocus(FocusState.Pointer);
				}
				else
				{
					Focus(FocusState.Pointer);
				}
				// Marking the event handled keeps parent elements from also reacting to this
				// click.
				e.Handled = true;
			}

			base.OnPointerReleased(e);
		}

		protected override void OnPointerWheelChanged(PointerRoutedEventArgs e)
		{
			// The wheel changes the selection only while the control has keyboard focus, the
			// drop-down is closed and single selection is active. A positive delta, a wheel turn
			// away from the user, moves to the previous item.
			if ((e == null) || !IsKeyboardFocusWithInControl() || IsDropDownOpen || SelectionMode == ComboBoxSelectionMode.Multiple)
				return;

			HandleArrowKey(e.GetCurrentPoint(this).Properties.MouseWheelDelta > 0);
		}

		protected override void OnPreviewKeyDown(KeyRoutedEventArgs e)
		{
			if (e == null)
				return;

			// IsFiltering is false for every key except the character branch at the end of this
			// method. Opening the drop-down from a navigation key therefore takes the
			// non-filtering path in OpenDropDown.
			IsFiltering = false;
			// F4 always toggles the drop-down. Alt+Up or Alt+Down toggles it only when the control
			// is non-editable or in multiple selection. In editable single selection, Alt+arrow
			// falls through to plain arrow handling.
			if (e.Key == VirtualKey.F4 || ((!IsEditable || SelectionMode == ComboBoxSelectionMode.Multiple) && e.KeyStatus.IsMenuKeyDown &&
			((e.Key == VirtualKey.Down) || (e.Key == VirtualKey.Up))))
			{
				// WPF-53509 - Drop down gets opened when F4 key is pressed.
				IsDropDownOpen = !IsDropDownOpen;
			}
			else
			{
				if ((e.Key == VirtualKey.Up) || (e.Key == VirtualKey.Down))
				{
					// WPF-53529 In Editable mode on key down, the drop down will be opened
					if (IsEditable && (SelectionMode == ComboBoxSelectionMode.Single || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token) && !IsDropDownOpen)
					{
						IsDropDownOpen = true;
					}
					else if (IsDropDownOpen && e.Key == VirtualKey.Down && (!IsEditable || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)))
					{
						// ContainerFromIndex returns null when the first container is not
						// realised, and then nothing moves. In single selection the first item is
						// also selected, so focus and selection match.
						if (this.DropDownListHost.ContainerFromIndex(0) is SfComboBoxItem container)
						{
							if (SelectionMode == ComboBoxSelectionMode.Single)
							{
								container.SetValue(SelectorItem.IsSelectedProperty, true);
							}
							container.Focus(FocusState.Keyboard);
						}
					}
					else
					{
						// For all remaining Up and Down cases, including a closed non-editable
						// control, HandleArrowKey moves the highlight or selection by one. Up
						// passes true.
						HandleArrowKey(e.Key == VirtualKey.Up);
					}
					// WPF-53993 - Need to handle preview arrow key to restrict focus move to the next element.
					e.Handled = true;
				}
				else if (IsDropDownOpen && IsEditable && (e.Key == VirtualKey.Home
					|| e.Key == VirtualKey.End))
				{
					// WPF-54862 - [Editable Mode] SelectionText goes out side the editable input box when pressing the HOME, END keys.
					/* Here we need to handle the End and Home key only when the drop down is open.
					 * when we commit the value using the End or Home key then appended value will be committed instead of selected value. */
					if (SelectionMode == ComboBoxSelectionMode.Single)
					{
						HandleHomeEndKey(e, DropDownListHost.Items);
					}
					else if (MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)
					{
						// HandleHomeKey serves both keys in token mode: Home goes to index 0 and
						// End to the last index.
						HandleHomeKey(e);
					}
				}
				else if ((e.Key == VirtualKey.Enter) || (IsEditable && SelectionMode == ComboBoxSelectionMode.Single && e.Key == VirtualKey.Tab)) // EditableTextBox not supports multi selection in combo box WPF-61830
				{
					// In non-editable or delimiter display, Enter (or Tab here) acts as the open
					// and close toggle.
					if (!IsEditable || (MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter && SelectionMode == ComboBoxSelectionMode.Multiple))
					{
						IsDropDownOpen = !IsDropDownOpen;
					}
					// In editable token mode, Enter flips the selection of the highlighted item
					// and leaves the drop-down open so several items can be picked in a row.
					if (IsDropDownOpen && IsEditable && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token && SelectionMode == ComboBoxSelectionMode.Multiple)
					{
						if (GetCurrentHighlightedItem() is SfComboBoxItem currentHighlightedItem)
						{
							currentHighlightedItem.IsSelected = !currentHighlightedItem.IsSelected;
						}
						TokenContainerFocus(FocusState.Keyboard);
					}
					else
					{
						HandleEnterKey(IsTextSearchEnabled);
					}
				}
				else if (e.Key == VirtualKey.Escape)
				{
					HandleEscapeKey();
				}
				else
				{
					// `&&` binds tighter than `||`, so key-based search runs when the control is
					// non-editable, or when it is open in multiple selection with delimiter
					// display, and in both cases only if IsTextSearchEnabled is set. Editable
					// single and token modes search from the text box input instead.
					if ((!IsEditable || IsDropDownOpen && SelectionMode == ComboBoxSelectionMode.Multiple && (!IsEditable || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)) && IsTextSearchEnabled)
					{
						// Null or empty means the key produced no character, such as a modifier or
						// a function key.
						var resultedChar = GetCharacterBasedOnKeyPress(e);
						if (!string.IsNullOrEmpty(resultedChar))
						{
							UpdateHighlightedItemBasedOnSearchText(resultedChar);

							// WPF-59336 - When drop down opened, focus moves to drop down grid.
							if (IsDropDownOpen && DropDownListHost.SelectedItem != null)
							{
								// After a match, focus moves to the popup grid so that later keys
								// reach OnPopupGridPreviewKeyDown and extend the same search.
								DropdownPopupGrid.Focus(FocusState.Keyboard);
							}
						}
					}
					
					// WPF-54777 placeholder issue when press BACK key.
					if (e.Key == VirtualKey.Back)
					{
						if (SelectionMode == ComboBoxSelectionMode.Single)
						{
							// WPF-52879 - suggestion is not displayed when press BACK key.
							singleSelectionSuggestionTextBlock.Visibility = Visibility.Visible;
						}
						else if (multiSelectionSuggestionTextBlock != null)
						{
							multiSelectionSuggestionTextBlock.Visibility = Visibility.Visible;
						}
					}
					// Set last, after the key has been routed. Text-change processing that follows
					// this key sees the input as filtering, while the navigation keys above reset
					// it to false.
					IsFiltering = true;
				}
			}
		}

		public override void Dispose()
		{
			// Base cleanup runs first, then the events this class attached are removed, and only
			// then are the fields released.
			base.Dispose();
			UnhookEvents();
			this.Loaded -= OnLoaded;
			if (Items != null)
			{
				if (Items!.Any())
				{
					// Clear runs while OnItemsCollectionChanged is still attached, so the Reset
					// also empties DropDownListHost.Items if the host is still present.
					Items!.Clear();
				}

				// The handler comes off after Clear and before Items is set to null, so no later
				// change notification reaches a half-disposed control.
				if (Items! is INotifyCollectionChanged notifyCollection)
				{
					notifyCollection.CollectionChanged -= OnItemsCollectionChanged;
				}

				Items = null;
			}

			// Detaches the handler that ItemsSourceChanged attached, so changes to the bound
			// collection no longer write into this control.
			var currentSource = this.ItemsSource is CollectionViewSource currentViewSource ? currentViewSource.View : this.ItemsSource;
			if (currentSource != null && currentSource is INotifyCollectionChanged)
			{
				(currentSource as INotifyCollectionChanged)!.CollectionChanged -= OnItemsSourceCollectionChanged;
			}

			this.SelectionChanged = null;
			if (this.searchTimer != null)
			{
				this.searchTimer.Stop();
				this.searchTimer.Tick -= OnTimeTickCompleted;
			}
			this.searchTimer = null;
			this.enteredText = null;
			this.keyHandler = null;
			// Setting the behaviour properties to null through their dependency properties
			// releases any custom filter or search objects the control holds.
			this.FilterBehavior = null;
			this.SearchBehavior = null;
			this.InputSubmitted = null;
			this.placeholderTextBlock = null;
			this.delimiterTextBlock = null;
			this.dropDownOverlay = null;
			if (contentPresenter != null)
			{
				contentPresenter.Content = null;
				contentPresenter = null;
			}
		}

		#endregion

		#region Private Methods

		#region Overriden methods

		/// <summary>
		/// Called from OnLoaded. Template parts that are missing are skipped one by one.
		/// </summary>
		internal override void HookEvents()
		{
			base.HookEvents();

			if (this.dropDownOverlay != null)
			{
				this.dropDownOverlay.PointerEntered += OnDropDownOverlayPointerEntered;
				this.dropDownOverlay.PointerPressed += OnDropDownOverlayPointerPressed;
				this.dropDownOverlay.PointerReleased += OnDropDownOverlayPointerReleased;
				this.dropDownOverlay.PointerExited += OnDropDownOverlayPointerExited;
			}

			//// Add Handler for Pop-up
			if (DropdownPopup != null)
			{
				DropdownPopup!.Opened += OnPopupOpened;
				DropdownPopup.Closed += OnPopupClosed;
			}
			if (DropdownPopupGrid != null)
			{
				DropdownPopupGrid.PreviewKeyDown += OnPopupGridPreviewKeyDown;
				// handledEventsToo is true because the list items can mark key and pointer events
				// handled. Escape, Enter and item clicks must still reach these handlers.
				DropdownPopupGrid.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnPopupGridKeyDown), true);
				DropdownPopupGrid.AddHandler(UIElement.PointerReleasedEvent, new PointerEventHandler(OnPopupGridPointerReleased), true);
			}

			//// Add Handler for DropDownListHost
			if (DropDownListHost != null)
			{
				DropDownListHost.SelectionChanged += OnDropDownHostSelectedItemsChanged;
			}
		}

		/// <summary>
		/// Initializes the local property values after creating the <c>SfComboBox</c> instance.
		/// </summary>
		internal override void InitializeValues()
		{
			// FRAM-7191 - Collapsed value deserialized after IsEditable since it is set after serializing "SfComboBox" control.
			UpdateSelectionBoxUIElementVisibility();

			if (DropDownListHost != null)
			{
				DropDownListHost.IsMultiSelectCheckBoxEnabled = IsMultiSelectCheckBoxEnabled;
				// The host list only knows ListView modes, so the control's enum is mapped to
				// Single or Multiple.
				DropDownListHost.SelectionMode = SelectionMode == ComboBoxSelectionMode.Single ? ListViewSelectionMode.Single : ListViewSelectionMode.Multiple;

				DropDownListHost.ItemContainerStyle = ItemContainerStyle;
				DropDownListHost.ItemContainerStyleSelector = ItemContainerStyleSelector;

				// FRAM-9057 - Items collection value will be lost while deserializing apps. Hence we need to update it here.
				if (!DropDownListHost.Items.Any() && Items.Any())
				{
					foreach (var itm in Items!)
					{
						DropDownListHost.Items.Add(itm);
					}
				}
			}
			// The base InitializeValues can clear the host's selected items. The multiple
			// selection is therefore restored after it runs, and only when the host has none.
			base.InitializeValues();

			// FRAM-7391 - while deserializing control SelectedItems will be cleared while DropDownListBase internal method InitializeValues()  
			if (SelectionMode == ComboBoxSelectionMode.Multiple && SelectedItems.Any() && !DropDownListHost.SelectedItems.Any())
			{
				foreach (var item in SelectedItems)
				{
					DropDownListHost.SelectedItems.Add(item);
				}
			}
		}

		internal override void UnhookEvents()
		{
			base.UnhookEvents();

			if (this.dropDownOverlay != null)
			{
				this.dropDownOverlay.PointerEntered -= OnDropDownOverlayPointerEntered;
				this.dropDownOverlay.PointerPressed -= OnDropDownOverlayPointerPressed;
				this.dropDownOverlay.PointerReleased -= OnDropDownOverlayPointerReleased;
				this.dropDownOverlay.PointerExited -= OnDropDownOverlayPointerExited;
			}

			//// Remove Handler for Pop-up
			if (DropdownPopup != null)
			{
				DropdownPopup!.Opened -= OnPopupOpened;
				DropdownPopup.Closed -= OnPopupClosed;
			}
			if (DropdownPopupGrid != null)
			{
				DropdownPopupGrid.PreviewKeyDown -= OnPopupGridPreviewKeyDown;
				DropdownPopupGrid.RemoveHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnPopupGridKeyDown));
				DropdownPopupGrid.RemoveHandler(UIElement.PointerReleasedEvent, new PointerEventHandler(OnPopupGridPointerReleased));
			}

			//// Remove Handler for DropDownListHost
			if (DropDownListHost != null)
			{
				DropDownListHost.SelectionChanged -= OnDropDownHostSelectedItemsChanged;
			}
		}

		/// <summary>
		/// Non-editable modes and multiple selection show the selection through the content
		/// presenter. Editable single selection shows it as text in EditTextBox.
		/// </summary>
		internal override void UpdateSelectedItemText()
		{
			// SelectionMode.Multiple without MultiDisplayMode as Token display the text to content presenter
			if (!IsEditable || SelectionMode == ComboBoxSelectionMode.Multiple)
			{
				UpdateContentPresenterContent();
			}
			else
			{
				UpdateEditTextFromSelectedItem();
			}
		}

		/// <summary>
		/// Updates the <see cref="SelectedIndex"/> with respect to the <see cref="SelectedItem"/>. 
		/// </summary>
		/// <param name="canUpdateDropDownIndex">Indicates whether can update the selected index to the drop-down list host.</param>
		internal override void UpdateSelectedIndex(bool canUpdateDropDownIndex)
		{
			// FRAM-10293 - Need to call this method on all scenarios.
			// And if only if Items is not empty then we need to find the updated index for SelectedItem
			if (canUpdateDropDownIndex)
			{
				// true pushes the index down to the host list, and only when it is 0 or more. A
				// negative index leaves the host selection as it is.
				if (SelectedIndex >= 0)
				{
					DropDownListHost.SelectedIndex = SelectedIndex;
				}
			}
			else
			{
				// false recomputes the index from Items. A missing Items list or an item that is
				// not in it gives -1. For example, "iOS" stored third in Items gives 2.
				if (Items == null || !Items.Contains(SelectedItem))
				{
					this.SelectedIndex = -1;
				}
				else
				{
					int selIndex = Items.IndexOf(SelectedItem);
					this.SelectedIndex = selIndex;
				}
			}
		}

		internal override void OpenDropDown()
		{
			// The automation expand event is raised before the base opens the popup.
			RaiseIsDropDownOpenChangedEvent();
			base.OpenDropDown();
			UpdateFocusVisualState();

			// The host selection is realigned only in editable single selection, and not while
			// filtering, because filtering has already replaced the host's list.
			if (SelectionMode == ComboBoxSelectionMode.Single && IsEditable && !IsFiltering)
			{
				// When search is on with StartsWith or a Committed trigger, the host selection
				// follows the typed text. GetValidItem supplies the item, and an empty text falls
				// back to SelectedIndex.
				if (this.IsTextSearchEnabled && (TextSearchMode == ComboBoxTextSearchMode.StartsWith || SelectionChangeTrigger == ComboBoxSelectionChangeTrigger.Committed))
				{
					// WPF-63652 - IsTextSearchEnabled is False when default TextSearchMode "StartsWith" we should set DropDownListHost.SelectedItem to null. 
					if (!string.IsNullOrEmpty(EditTextBox.Text))
					{
						// FRAM-8203 - We need to update drop down list host <see cref="SelectedIndex"/>  based on given <see cref="string"/>
						DropDownListHost.SelectedItem = GetValidItem(EditTextBox.Text);
					}
					else if (SelectedIndex >= 0)
					{
						DropDownListHost.SelectedIndex = SelectedIndex;
					}
				}
				else if (DropDownListHost.SelectedItem != SelectedItem)
				{
					// WPF-43670 - SelectionChangeTrigger is Committed and press arrow up/down key, the selection changes in DropDownItem. Then we again open the drop down using mouse we need to change the selection.
					// WPF-68225: Need to keep selected item when text search disabled and typed arbitrary value then open drop down.
					DropDownListHost.SelectedItem = (SelectedIndex >= 0) ? SelectedItem : null;
				}
			}
			else if (SelectionMode == ComboBoxSelectionMode.Multiple && Items.Any())
			{
				// In editable token mode with search on and filtering off, the item matching the
				// token text box is highlighted when the list opens.
				if (this.TokenEditTextBox != null && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token && IsEditable && IsTextSearchEnabled && !IsFilteringEnabled)
				{
					// WPF-60921 - Need to highlight the item when drop down open.
					var item = GetValidItem(TokenEditTextBox.Text);

					if (item != null)
					{
						// When no item matches, HighlightedItemIndex keeps its earlier value and
						// the branch below acts on that value.
						this.HighlightedItemIndex = DropDownListHost.Items.IndexOf(item);
					}

					if (HighlightedItemIndex >= 0)
					{
						this.DropDownListHost.ScrollIntoView(item);
						UpdateHighlightItem(true);
					}
					else
					{
						// With no highlight, the list scrolls to the first item so reopening does
						// not start at an old scroll position.
						this.DropDownListHost.ScrollIntoView(Items.FirstOrDefault());
					}
				}
				else
				{
					this.DropDownListHost.ScrollIntoView(Items.FirstOrDefault());
				}
			}
		}

		internal override void CloseDropDown()
		{
			// Raises the automation event before the base closes the popup, the same order as
			// OpenDropDown.
			RaiseIsDropDownOpenChangedEvent();
			base.CloseDropDown();
		}

		internal override void InvokeSelectionChangedEvent(List<object>? removedItems, List<object>? addedItems)
		{
			// Nothing is raised when both lists are null or both are empty.
			if (((addedItems == null) && (removedItems == null)) || (!addedItems.Any() && !removedItems.Any()))
			{
				return;
			}

			// Tokens are updated before SelectionChanged, so handlers already see the token
			// container in its new state.
			UpdateTokenContainerSourceOnSelectedItemsChanged(removedItems, addedItems);

			SelectionChanged?.Invoke(this, new ComboBoxSelectionChangedEventArgs()
			{
				RemovedItems = removedItems,
				AddedItems = addedItems
			});

			// FRAM-7164 - Need to raise selected item value changed event at last statement in SelectionChanged event. 
			// This event is used for telling the narrator that the selected item value changes.
			if (!this.IsDropDownOpen && SelectionMode == ComboBoxSelectionMode.Single && AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
			{
				if (FrameworkElementAutomationPeer.FromElement(this) is ComboBoxAutomationPeer automationPeer)
				{
					automationPeer!.RaiseSelectedItemChangedEvent();
				}
			}
		}

		/// <summary>
		/// Gets a value representing the exact editable item text that is used for <see cref="InputSubmitted"/>.
		/// </summary>
		/// <returns></returns>
		internal string? GetValueBasedOnSelectedItem()
		{
			// Single selection submits the member text of SelectedItem. Multiple selection submits
			// all selected texts joined with DelimiterText, for example "Android,iOS" with the
			// default ",".
			string? value = null;
			if (SelectionMode == ComboBoxSelectionMode.Single)
			{
				value = GetMemberValue(SelectedItem);
			}
			else
			{
				// FRAM-7802 - we need to fetch selected item text based on SelectedItems
				value = GetSelectedItemsText(DelimiterText);
			}
			return value;
		}

		internal override object[] InvokeInputSubmittedEvent()
		{
			// The caller receives null when no handler is attached. Otherwise it receives {
			// Handled, Item } in that order, after handlers had a chance to set either value.
			ComboBoxInputSubmittedEventArgs? args = null;
			if (InputSubmitted != null)
			{
				args = new ComboBoxInputSubmittedEventArgs()
				{
					Text = this.Text,
					Item = null,
					Handled = false
				};

				this.InputSubmitted.Invoke(this, args);
			}
			return args != null ? new object[] { args.Handled, args.Item } : null;
		}

		/// <summary>
		/// Gets a value indicating how the searching is performed when <c>SfComboBox</c> is editable and single selection mode.
		/// </summary>
		internal override string SearchMode
		{
			get
			{
				// Maps the public enum to the StartsWith or Contains value the base class uses for
				// searching.
				return TextSearchMode == ComboBoxTextSearchMode.StartsWith ? StartsWith : Contains;
			}
		}

		/// <summary>
		/// Gets a value indicating item that is used for default drop-down mode for highlighting the corresponding item in drop-down.
		/// </summary>
		internal override object? DropDownHighlightItem
		{
			get
			{
				// Returns null when text search is off or the index is outside the host list. For
				// example, index 3 with three host items gives null.
				return IsTextSearchEnabled && HighlightedItemIndex >= 0 && HighlightedItemIndex < DropDownListHost.Items.Count ? DropDownListHost.Items[HighlightedItemIndex] : null;
			}
		}

		/// <summary>
		/// Creates <see cref="TokenItem"/>.
		/// </summary>
		/// <param name="item">New item in selected items.</param>
		/// <returns>TokenItem.</returns>
		internal override TokenItem? GetTokenItem(object item)
		{
			// Content holds the display text and DataContext holds the data item, so a token can
			// be matched back to the item it stands for.
			ComboBoxTokenItem tokenItem = new ComboBoxTokenItem()
			{
				Content = GetMemberValue(item),
				DataContext = item
			};
			return tokenItem;
		}

		/// <summary>
		/// Determines whether the <c>SfComboBox</c> is in editable mode or not. If true, then that returns vice-versa.
		/// </summary>
		internal override bool IsEditableMode
		{
			get
			{
				return IsEditable;
			}
		}

		/// <summary>
		/// Determines whether the <c>SfComboBox</c> is in single selection mode or not. If true then returns vice-versa.
		/// </summary>
		internal override bool IsSingleSelectionMode
		{
			// True only for ComboBoxSelectionMode.Single.
			get { return this.SelectionMode == ComboBoxSelectionMode.Single ? true : false; }
		}

		/// <summary>
		/// Determines whether the <c>SfComboBox</c> is in default drop-down mode or not. If true then returns vice-versa.
		/// </summary>
		internal override bool IsTokenMode
		{
			get
			{
				// Reports the display mode even when SelectionMode is Single. Callers combine it
				// with IsSingleSelectionMode.
				return this.MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token ? true : false;
			}
		}

		/// <summary>
		/// Determines whether the <c>SfComboBox</c> is in text with selection mode or not. In <c>SuggestionOnly</c> mode this returns false.
		/// </summary>
		internal override bool IsTextWithSelectionAppendMode
		{
			get
			{
				// Both suggestion modes return false. Only TextWithSelection appends text and
				// selects it in the input box.
				return this.AutoAppendType == ComboBoxAutoAppendType.TextWithSelection ? true : false;
			}
		}

		internal override string GetMemberValue(object item)
		{
			// A null item is shown as an empty string instead of failing.
			if (item == null)
			{
				return string.Empty;
			}

			// A container placed directly in Items shows the text of its Content, and member paths
			// are ignored. A null Content gives an empty string.
			if (item is ListViewItem)
			{
				return (item as ListViewItem)!.Content != null ? ((ListViewItem)item).Content!.ToString()! : string.Empty;
			}
			else if (item is ContentControl) // FRAM-9580 - Need to support for ComboBoxItem
			{
				return (item as ContentControl)!.Content != null ? (item as ContentControl)!.Content!.ToString()! : string.Empty;
			}
			else
			{
				return base.GetMemberValue(item);
			}
		}

		internal override string GetStringFromMemberPath(object item, string path)
		{
			if (item == null)
			{
				return string.Empty;
			}

			// For containers, path is ignored. The Content text has its leading spaces removed and
			// goes through GetUndiacriticsString, the same step FilterSuggestion applies to the
			// search text, so both sides are compared in the same form.
			if (item is ListViewItem || item is ContentControl) // FRAM-9580 - Need to support for ComboBoxItem
			{
				string? content = (item is ListViewItem) ? (item as ListViewItem)!.Content != null ? (item as ListViewItem)!.Content!.ToString() : string.Empty : (item as ContentControl)!.Content != null ? (item as ContentControl)!.Content!.ToString() : string.Empty;
				return content != null ? GetUndiacriticsString(content.TrimStart())! : string.Empty;
			}
			return base.GetStringFromMemberPath(item, path);
		}
		#endregion

		#region Indepandant Methods

		/// <summary>
		///  Gets the filtered suggestion based on searched pattern.
		/// </summary>
		/// <param name="searchText">Input pattern, to get the filtered suggestion.</param>
		/// <returns>Returns the filtered suggestion based on searched pattern.</returns>
		internal IList<object> FilterSuggestion(string searchText)
		{
			// An empty or null search returns the Items list itself, not a copy, so callers must
			// not modify the result.
			if (string.IsNullOrEmpty(searchText))
			{
				return Items;
			}
			else
			{
				// WPF-68502:: Using single list object here makes the combo box rolled back to the default selection commit.
				// Also, we shouldn't update Items since while selecting in non-editable mode it acts as editable combobox.
				var filteredItems = new List<object>();
				// TextMemberPath takes priority over DisplayMemberPath.
				var searchPath = !string.IsNullOrEmpty(TextMemberPath) ? TextMemberPath : DisplayMemberPath;
				
				// While the drop-down is open in non-editable mode, or in multiple selection with
				// delimiter display, matching uses DisplayMemberPath, which is the text the list
				// actually shows.
				if ((IsDropDownOpen && (!IsEditableMode || (!IsSingleSelectionMode && !IsTokenMode)))) // WPF-63502 WPF-62615
				{
					searchPath = DisplayMemberPath;
				}
				
				// The search text goes through the same GetUndiacriticsString step as item
				// strings, so the two sides compare alike.
				searchText = GetUndiacriticsString(searchText);

				// Both branches skip null items and ignore case under the current culture. For
				// "an", Contains matches "Android" and "Titan", while StartsWith matches only
				// "Android".
				if (TextSearchMode == ComboBoxTextSearchMode.Contains)
				{
					filteredItems.AddRange(from item in Items.Cast<object>()
										   where item != null
										   let filterItem = GetStringFromMemberPath(item, searchPath)
										   where filterItem.Contains(searchText, StringComparison.CurrentCultureIgnoreCase)
										   select item);
				}
				else
				{
					filteredItems.AddRange(from item in Items.Cast<object>()
										   where item != null
										   let filterItem = GetStringFromMemberPath(item, searchPath)
										   where filterItem.StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase)
										   select item);
				}
				return filteredItems;
			}
		}

		private static void OnIsEditableChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var comboBox = sender as SfComboBox;
			// The visible parts are switched before the text is updated, so the text is written
			// into the part that is now shown.
			comboBox!.UpdateSelectionBoxUIElementVisibility();

			// WPF-45438 - When IsEditable=false and SelectedItem="" then IsEditable change to true then SelectedItem is "" incorrectly.
			if (comboBox.SelectionMode == ComboBoxSelectionMode.Single)
			{
				// FRAM-7329 - SelectedIndex should be -1 instead of -2 when SelectedItem is null.
				if (comboBox.SelectedItem != null && comboBox.SelectedIndex == -1)
				{
					comboBox.SelectedItem = null;
				}

				// Non-editable mode clears Text. Editable mode fills it with the member text of
				// the selection, which is empty when nothing is selected.
				comboBox.Text = (!comboBox.IsEditable) ? string.Empty : comboBox.GetMemberValue(comboBox.SelectedItem);
			}
		}

		private static void OnSelectionBoxItemTemplateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			((SfComboBox)sender).UpdateSelectionBoxUIElementVisibility();
		}

		private static void OnSelectedIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var comboBox = sender as SfComboBox;
			// Skipped when the change comes from the control's own selection update, so index and
			// item do not keep resetting each other.
			if (comboBox!.SelectionMode == ComboBoxSelectionMode.Single && comboBox.DropDownListHost != null && !comboBox.IsSelectionUpdatedInternally)
			{
				// FRAM-8025 - SelectedItem needs to be updated based on the SelectedIndex from the list box item source.
				comboBox.SelectedItem = (comboBox.SelectedIndex >= 0) && comboBox.Items != null && comboBox.SelectedIndex < comboBox.Items.Count ? comboBox.SelectedItem = comboBox.Items[comboBox.SelectedIndex] : null;
			}
		}

		private static void OnDelimiterChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			((SfComboBox)sender).UpdateDelimiterTextBlockText();
		}

		private static void OnSelectionModeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var comboBox = sender as SfComboBox;
			if (comboBox!.DropDownListHost != null)
			{
				// Changing the mode clears SelectedItem first. UpdateSelectedIndex(false) then
				// recomputes the index, normally to -1, before the host list switches mode.
				comboBox.SelectedItem = null;
				comboBox.UpdateSelectedIndex(false);
				comboBox.DropDownListHost.SelectionMode = comboBox.SelectionMode == ComboBoxSelectionMode.Single ? ListViewSelectionMode.Single : ListViewSelectionMode.Multiple;

				// FRAM-8324 - KeepAliveTokens will be cleared while changing selection mode from multiple into single
				if (comboBox.SelectionMode == ComboBoxSelectionMode.Single && comboBox.SelectedItems.Any())
				{
					// When switching to single selection while SelectedItems still has entries,
					// the multiple-selection values are cleared through
					// UpdateValueOnSelectedItemChanged(null).
					comboBox.UpdateValueOnSelectedItemChanged(null);
				}
			}

			// Runs even before the host exists. UpdateSelectionBoxUIElementVisibility returns on
			// its own while template parts are missing.
			comboBox.UpdateSelectionBoxUIElementVisibility();
		}

		private static void OnIsMultiSelectCheckBoxEnabledChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var comboBox = sender as SfComboBox;
			if (comboBox!.DropDownListHost != null)
			{
				comboBox.DropDownListHost.IsMultiSelectCheckBoxEnabled = comboBox.IsMultiSelectCheckBoxEnabled;
			}
		}

		private static void OnMultiSelectionModeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var comboBox = (SfComboBox)obj;
			// The display mode only affects the look in multiple selection. In single selection
			// the change is stored and takes effect later.
			if (comboBox.SelectionMode == ComboBoxSelectionMode.Multiple)
			{
				comboBox.UpdateSelectionBoxUIElementVisibility();
				if (comboBox.MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)
				{
					comboBox.UpdateContentPresenterContent();
				}
			}
		}

		private static void OnItemContainerStyleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var comboBox = sender as SfComboBox;
			if (comboBox!.DropDownListHost != null)
			{
				// Both values are pushed together, because the selector is one of the values the
				// host list receives from the control.
				comboBox.DropDownListHost.ItemContainerStyle = comboBox.ItemContainerStyle;
				comboBox.DropDownListHost.ItemContainerStyleSelector = comboBox.ItemContainerStyleSelector;
			}
		}

		private void OnItemsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Changes made before the template is applied are not mirrored here. InitializeValues
			// copies Items into an empty host later.
			if (DropDownListHost == null)
			{
				return;
			}

			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				// Items starts as an ObservableCollection, which raises a separate Add for each
				// item, so NewItems[0] holds the added item.
				if (e.NewItems.Count > 0)
				{
					// WPF-61389 - DropDownListHost.Items count shouldn't be lesser then e.NewStartingIndex
					if (DropDownListHost.Items.Count > e.NewStartingIndex)
					{
						DropDownListHost.Items.Insert(e.NewStartingIndex, e.NewItems[0]);
					}
					else
					{
						DropDownListHost.Items.Add(e.NewItems[0]);
					}
					
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Remove)
			{
				// Removal by index keeps the two lists aligned. When no index is given (-1), the
				// item is removed by value instead.
				if (e.OldStartingIndex != -1)
				{
					DropDownListHost.Items.RemoveAt(e.OldStartingIndex);
				}
				else if (e.OldItems.Count > 0)
				{
					DropDownListHost.Items.Remove(e.OldItems[0]);
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				// Reset empties the host list. Items refilled afterwards arrive as separate Add
				// notifications.
				if (DropDownListHost.Items.Any())
				{
					DropDownListHost.Items.Clear();
				}
			}
		}

		private void OnItemsSourceCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Copies source changes into Items, which OnItemsCollectionChanged then copies into
			// DropDownListHost, so one source change updates both lists.
			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				if (e.NewItems != null && e.NewItems.Count > 0)
				{
					// The insert keeps the source index, including a null item. An append past the
					// end stores a null item as an empty string.
					if (Items.Count > e.NewStartingIndex)
					{
						Items.Insert(e.NewStartingIndex, e.NewItems[0]);
					}
					else
					{
						Items.Add(e.NewItems[0] != null ? e.NewItems[0] : string.Empty);
					}
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Remove)
			{
				// Removal by index keeps Items aligned with the source. When no index is given
				// (-1), the first old item is removed by value.
				if (e.OldStartingIndex != -1)
				{
					Items.RemoveAt(e.OldStartingIndex);
				}
				else if (e.OldItems != null && e.OldItems.Count > 0)
				{
					Items.Remove(e.OldItems[0]);
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				// A Reset from the source clears Items, and through OnItemsCollectionChanged also
				// the host list.
				Items.Clear();
			}
		}

		/// <summary>
		/// ItemsSourceChanged will get called when the <c>ItemsSource</c> changed.
		/// </summary>
		/// <param name="sender">DependencyObject.</param>
		/// <param name="args">DependencyPropertyChangedEventArgs.</param>
		internal override void ItemsSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			base.ItemsSourceChanged(sender, args);

			// The old collection is detached first, so later changes to it cannot rewrite Items.
			var oldSource = args.OldValue is CollectionViewSource oldViewSource ? oldViewSource.View : args.OldValue;
			if (oldSource != null && oldSource is INotifyCollectionChanged)
			{
				(oldSource as INotifyCollectionChanged)!.CollectionChanged -= OnItemsSourceCollectionChanged;
			}

			if (this.ItemsSource != null)
			{
				object? itemsSource;
				// For a CollectionViewSource, its View is enumerated and watched, so Items follows
				// the view rather than the raw source.
				if (this.ItemsSource is CollectionViewSource viewSource)
				{
					itemsSource = viewSource.View;
				}
				else
				{
					itemsSource = this.ItemsSource;
				}

				// When there is nothing to enumerate, for example a CollectionViewSource with a
				// null View, the empty default leaves Items cleared.
				IEnumerable dataSource = Enumerable.Empty<object>();

				if (itemsSource != null)
				{
					if (itemsSource is INotifyCollectionChanged)
					{
						(itemsSource as INotifyCollectionChanged)!.CollectionChanged += OnItemsSourceCollectionChanged;
					}

					dataSource = (itemsSource as IEnumerable)!;
				}

				if (this.Items != null)
				{
					// Each Clear and Add below raises OnItemsCollectionChanged, so
					// DropDownListHost is rebuilt item by item in the same order.
					this.Items.Clear();
					foreach (var data in dataSource)
					{
						this.Items.Add(data);
					}
				}
			}
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// The license check runs before any event is hooked.
			LicenseHelper.ValidateLicense(XamlRoot, true);
			// HookEvents must come before InitializeValues, because setting values on the host can
			// raise the SelectionChanged this step subscribes to.
			HookEvents();
			InitializeValues();
		}
		#endregion

		#region Method based on Property changed event.
		/// <summary>
		/// Method to update content of content presenter based on SelectionMode
		/// </summary>
		private void UpdateContentPresenterContent()
		{
			// Returns quietly until the template parts exist.
			// UpdateSelectionBoxUIElementVisibility calls this method again once they do.
			if ((TokenContainer == null) || (placeholderTextBlock == null))
			{
				return;
			}

			if (contentPresenter == null)
			{
				return;
			}
			
			// Selected item should be any number of items in multi selection and text in single selection
			bool containsSelection = this.SelectedItem != null || this.SelectedItems.Any();
			UpdateNonEditablePresenterVisibility(containsSelection);
			UpdateTokenContainerVisibility(containsSelection);

			// Need to reset it if there's no selected item
			contentPresenter.Content = null;
			contentPresenter.ContentTemplate = null;

			if (containsSelection)
			{
				// A SelectionBoxItemTemplate takes priority. Only the template is set and Content
				// stays null.
				if (SelectionBoxItemTemplate != null)
				{
					// If the specific content is not specified, then this uses member path to get content
					contentPresenter.ContentTemplate = SelectionBoxItemTemplate;
				}
				else if (SelectionMode == ComboBoxSelectionMode.Single)
				{
					contentPresenter.Content = GetMemberValue(SelectedItem);
				}
				else if (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)
				{
					// Delimiter display reuses the same block and only refreshes its text.
					contentPresenter.Content = delimiterTextBlock;
					UpdateDelimiterTextBlockText();
				}
			}
			else
			{
				// With no selection the placeholder text block is shown in the presenter.
				contentPresenter.Content = placeholderTextBlock;
			}
			// The edit text box is emptied in every case, because these modes show the selection
			// through the presenter and not as text.
			EditTextBox.Text = string.Empty;
		}

		private void UpdateDelimiterTextBlockText()
		{
			if (delimiterTextBlock != null)
			{
				delimiterTextBlock.Text = GetSelectedItemsText(DelimiterText);
			}
		}

		private void HandleHomeKey(KeyRoutedEventArgs e)
		{
			// Does nothing and leaves the key unhandled when the host list is empty.
			if (DropDownListHost.Items != null && DropDownListHost.Items.Any())
			{
				// The old highlight is cleared before the index changes, because
				// UpdateHighlightItem finds its item through HighlightedItemIndex.
				UpdateHighlightItem(false);
				// Home goes to 0 and End to Count-1. For five items, End highlights index 4.
				this.HighlightedItemIndex = (e.Key == VirtualKey.Home) ? 0 : DropDownListHost.Items.Count - 1;
				UpdateHighlightItem(true);
				DropDownListHost.ScrollIntoView(DropDownListHost.Items[HighlightedItemIndex]);

				// The highlighted item's text is placed in the token text box and fully selected,
				// so the next key replaces it.
				this.TokenEditTextBox.Text = this.GetMemberValue(DropDownListHost.Items[HighlightedItemIndex]);
				TokenEditTextBox.SelectAll();
				e.Handled = true;
			}
		}

		private void HandleArrowKey(bool isUp)
		{
			// FRAM-7758 - Combo box has any items or not
			var collection = IsDropDownOpen ? DropDownListHost.Items : Items;
			// Delimiter display in multiple selection does nothing here, and neither does an empty
			// list.
			if ((SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode != ComboBoxMultiSelectionDisplayMode.Token) || (collection == null) || !collection.Any())
			{
				return;
			}

			// Token mode keeps its own highlight index. Other modes start from the host's selected
			// index.
			this.HighlightedItemIndex = (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token) ? HighlightedItemIndex : DropDownListHost.SelectedIndex;

			// WPF-50336 - Need to decide highlighted item based on selected index.
			if ((SelectionMode == ComboBoxSelectionMode.Single) && !IsDropDownOpen && HighlightedItemIndex != SelectedIndex)
			{
				HighlightedItemIndex = SelectedIndex;
			}

			// FRAM-8092 - Based on isUp we need to perform UP and DOWN key operation
			if (isUp)
			{
				// Up stops at index 0 and Down stops at the last index, without wrapping. From -1,
				// Up does nothing and Down moves to 0.
				if (HighlightedItemIndex > 0)
				{
					if (IsDropDownOpen && SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)
					{
						// WPF-61563 - When pressing up at first item no need to remove highlight.
						UpdateHighlightItem(false);
					}
					this.HighlightedItemIndex--;
				}
				else
				{
					return;
				}
			}
			else
			{
				if (HighlightedItemIndex < collection.Count - 1)
				{
					if (IsDropDownOpen && SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)
					{
						// WPF-61563 - When pressing down at last item no need to remove highlight.
						UpdateHighlightItem(false);
					}
					this.HighlightedItemIndex++;
				}
				else
				{
					return;
				}
			}
			if (HighlightedItemIndex >= 0)
			{
				if (!IsDropDownOpen && SelectionMode != ComboBoxSelectionMode.Multiple)
				{
					// When closed in single selection, each arrow press commits the next item at
					// once.
					SelectedIndex = HighlightedItemIndex;
				}
				else if (SelectionMode == ComboBoxSelectionMode.Multiple)
				{
					// Multiple selection only highlights the item and shows its text. Selection
					// changes on Enter.
					var item = collection[HighlightedItemIndex];
					if (IsDropDownOpen)
					{
						DropDownListHost.ScrollIntoView(item);
						UpdateHighlightItem(true);
					}
					if (TokenEditTextBox != null)
					{
						this.TokenEditTextBox.Text = GetMemberValue(item);
						// The caret goes to the end of the text. TextWithSelection then selects
						// the whole text so the next key replaces it.
						this.TokenEditTextBox.SelectionStart = GetMemberValue(item).Length;
						if (AutoAppendType == ComboBoxAutoAppendType.TextWithSelection)
						{
							this.TokenEditTextBox.SelectAll(); // on selection will show all the matched items in popup.
						}
						this.multiSelectionSuggestionTextBlock.Visibility = Visibility.Collapsed;
					}

				}
				else
				{
					// When open in single selection, only the host selection and the edit text
					// move. SelectedItem is committed later.
					DropDownListHost.SelectedIndex = HighlightedItemIndex;
					EditTextBox.Text = DropDownListHost.SelectedItem == null ? string.Empty : GetMemberValue(DropDownListHost.SelectedItem);
					EditTextBox.SelectionStart = GetMemberValue(DropDownListHost.SelectedItem).Length;
					if (AutoAppendType == ComboBoxAutoAppendType.TextWithSelection)
					{
						EditTextBox.SelectAll(); // on selection will show all the matched items in popup.
					}
					singleSelectionSuggestionTextBlock.Visibility = Visibility.Collapsed;
				}
			}
		}

		#endregion

		#region Event Handler

		private void OnPopupOpened(object? sender, object e)
		{
			//// In case loaded events doesn't hooked but the combobox focus state is none.
			var fs = (this.FocusState == FocusState.Unfocused) ? FocusState.Programmatic : this.FocusState;
			if (SelectionMode == ComboBoxSelectionMode.Single)
			{
				// WPF-44937 - When open drop down, IsEnabled Keyboard is disabled also preview keydown, and keydown events are not called.
				if (IsEditable)
				{
					// Editable single selection keeps focus in the edit text box while the popup
					// is open, so typing still reaches it.
					this.EditTextBox.Focus(fs);
					// With search and filtering both off, nothing else positions the list, so it
					// is scrolled to the committed item.
					if (!IsTextSearchEnabled && !IsFilteringEnabled && SelectedItem != null)
					{
						DropDownListHost.ScrollIntoView(SelectedItem);
					}
				}
				else if (SelectedItem != null)
				{
					DropDownListHost.ScrollIntoView(SelectedItem);
					// SelectedItem can be a container placed directly in Items or a data item. For
					// a data item the realised container is looked up, and null means nothing gets
					// focus.
					var item = SelectedItem as SfComboBoxItem;
					if (item == null)
					{
						item = DropDownListHost.ContainerFromItem(SelectedItem) as SfComboBoxItem;
					}
					if (item != null)
					{
						// FRAM-10087 - While deserializing app, FocusState will be none that updates focus state in WinUI.
						item.Focus(this.FocusState == FocusState.Unfocused ? FocusState.Programmatic : this.FocusState);
					}
				}
			}
			else if (IsEditable && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)
			{
				// The range check guards against a highlight index left over from a longer list,
				// for example one that was filtered earlier.
				if (DropDownListHost.Items.Any() && HighlightedItemIndex >= 0 && HighlightedItemIndex < DropDownListHost.Items.Count)
				{
					DropDownListHost.ScrollIntoView(DropDownListHost.Items[HighlightedItemIndex]);
				}
				TokenContainerFocus(fs);
			}
		}

		private void OnPopupClosed(object? sender, object e)
		{
			// SyncBug:119761 - When press BACK key in mobile highlighted item needs to reset.
			UpdateHighlightItem(false);
			this.HighlightedItemIndex = -1;
			// While this flag is set, OnDropDownHostSelectedItemsChanged ignores the host changes
			// below, so restoring the list cannot commit a selection.
			this.IsDropDownSelectionUpdatedInternally = true;

			// WPF-53515 - While pressing arrow keys there will be no trigger from focus event. So selection wont update.
			if (!IsKeyboardFocusWithInControl())
			{
				// WPF-44766 - VisualState not updated when click outside the drop down.
				VisualStateManager.GoToState(this, NormalState, true);
			}
			else
			{
				UpdateFocusVisualState();
			}

			//// WPF-43434 - Both DropDownListHost.ItemsSource and DropDownListHost.SelectedItem not correct while reopening.
			// FRAM-6781-> When popup closes no need to explicitly change the selection.
			// DropDownListHost also update the selection based on selection change.
			// so no need to check SelectedItem here.
			if (SelectionMode == ComboBoxSelectionMode.Single || (IsEditable && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token))
			{
				// Filtering may have replaced the host's ItemsSource with a filtered list, so the
				// full source is restored on close.
				if (DropDownListHost.ItemsSource != this.ItemsSource)
				{
					DropDownListHost.ItemsSource = this.ItemsSource;

					// WPF-48822 we need to update the DropDownListBase SelectedItems 
					if (SelectedItems.Any())
					{
						DropDownListHost.SelectedItems.Clear();
						foreach (var item in this.SelectedItems)
						{
							DropDownListHost.SelectedItems.Add(item);
						}
					}
				}
				// In single selection the host ends up showing the committed item, and any
				// uncommitted movement is dropped.
				if (SelectionMode == ComboBoxSelectionMode.Single && DropDownListHost.SelectedItem != SelectedItem)
				{
					DropDownListHost.SelectedItem = this.SelectedItem;
				}
			}
			if (IsSingleSelectionMode)
			{
				singleSelectionSuggestionTextBlock!.Text = string.Empty;
			}
			else if (multiSelectionSuggestionTextBlock != null && !IsSingleSelectionMode && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)
			{
				multiSelectionSuggestionTextBlock!.Text = string.Empty;
			}
			// No early return precedes this line, so the flag is always cleared once the popup has
			// closed.
			this.IsDropDownSelectionUpdatedInternally = false;
		}

		private void OnPopupGridPreviewKeyDown(object? sender, KeyRoutedEventArgs e)
		{
			if (e == null)
				return;

			if ((e.Key == VirtualKey.F4) || ((!IsEditable || SelectionMode == ComboBoxSelectionMode.Multiple) && e.KeyStatus.IsMenuKeyDown &&
				((e.Key == VirtualKey.Down) || (e.Key == VirtualKey.Up))))
			{
				// Same F4 and Alt+arrow rule as OnPreviewKeyDown. Focus returns to the control
				// because the popup content is about to go away.
				IsDropDownOpen = !IsDropDownOpen;
				this.Focus(FocusState.Keyboard);
				e.Handled = true;
			}
			else if ((e.Key == VirtualKey.Tab) && IsDropDownOpen) // WPF-53495 Tab key not working
			{
				this.Focus(FocusState.Keyboard);
				IsDropDownOpen = false;
			}
			else if ((!IsEditable || SelectionMode == ComboBoxSelectionMode.Multiple) && IsTextSearchEnabled)
			{
				// SfComboBox in non-editable mode, highlight the matched items, when pressing the keys.
				// The code simplified to display characters based on shortcuts and special characters.
				var resultedChar = GetCharacterBasedOnKeyPress(e);
				if (!string.IsNullOrEmpty(resultedChar))
				{
					UpdateHighlightedItemBasedOnSearchText(resultedChar);
				}
			}
		}

		private void OnPopupGridKeyDown(object? sender, KeyRoutedEventArgs e)
		{
			if (e == null)
				return;

			// Escape always closes the drop-down. Enter closes it only in single selection.
			// Multiple selection keeps it open so more items can be picked.
			if (e.Key == VirtualKey.Escape || ((e.Key == VirtualKey.Enter) && SelectionMode == ComboBoxSelectionMode.Single))
			{
				// OnKeyDown event args raised event when mouse is leaved on item and Escape key is pressed. SelectedItem will changed.
				// WPF-53509 - Focussed element is taken when pressing the Enter key.
				if (e.Key == VirtualKey.Enter)
				{
					// Use ComboBoxItem while combobox support is provided for PopupList.
					if (!(FocusManager.GetFocusedElement(this.XamlRoot) is SfComboBoxItem item))
					{
						return;
					}
					SelectedItem = DropDownListHost.SelectedItem;
				}
				this.Focus(FocusState.Keyboard);
				IsDropDownOpen = false;
			}
		}

		private void OnPopupGridPointerReleased(object? sender, PointerRoutedEventArgs e)
		{
			// Click selection is handled here only for single selection and for editable token
			// mode. The other modes leave the click to the host list.
			if (e == null || (!IsSingleSelectionMode && (!IsTokenMode || !IsEditableMode)))
			{
				return;
			}

			if (e.OriginalSource != null && e.OriginalSource is DependencyObject)
			{
				var item = VisualTree.FindAscendant(e.OriginalSource as DependencyObject, typeof(SfComboBoxItem)) as SfComboBoxItem; // Need to support for ComboBoxItem
				// An item that is still Unfocused after the release is not treated as clicked.
				if (item != null && item.FocusState != FocusState.Unfocused)
				{
					UpdateSelectionOnItemPointerClick(item);
				}
			}
		}

		private void OnDropDownHostSelectedItemsChanged(object sender, SelectionChangedEventArgs e)
		{
			// Host changes the control makes itself are ignored, so they do not feed back into
			// SelectedItem.
			if (IsDropDownSelectionUpdatedInternally)
			{
				return;
			}

			// While this flag is set, OnSelectedIndexChanged does not derive SelectedItem from the
			// index, so the two updates cannot undo each other.
			IsSelectionUpdatedInternally = true;
			if (SelectionMode == ComboBoxSelectionMode.Multiple)
			{
				UpdateSelectedItems(e.AddedItems, e.RemovedItems);
				UpdateContentPresenterContent();
			}
			else
			{
				// WPF-55176 - Selection changed arises when user select the item using touch.
				// In this, we should not update the SelectedItem if SelectedItems has items to avoid selection
				// rollback in multiselection.
				if (SelectedItems.Any())
				{
					// The flag is cleared before the early return so later index changes are
					// handled normally.
					IsSelectionUpdatedInternally = false;
					return;
				}
				// With the drop-down closed and no ItemsSource, the host's selection is copied
				// straight into SelectedItem.
				if (!this.IsDropDownOpen && ItemsSource == null && DropDownListHost.SelectedItem != SelectedItem)
				{
					// FRAM-8114 - when drop down opened selection changes to null, so IsDropDownOpen condition added.
					// FRAM-7275 - when ItemsSource is not null DropDownListHost.SelectedItem will be null if we set it to SelectedItem.
					SelectedItem = DropDownListHost.SelectedItem;
				}
				else if (IsDropDownOpen && DropDownListHost.SelectedItem != null && SelectionChangeTrigger == ComboBoxSelectionChangeTrigger.Always)
				{
					SelectedItem = DropDownListHost.SelectedItem;
				}
			}
			IsSelectionUpdatedInternally = false;
		}

		/// <summary>
		/// Method to update the Popup list items based on given search text.
		/// </summary>
		/// <param name="searchText">Enter the text which is to be searched in the Popup list.</param>
		/// <param name="previousSearchText">Previous text that is searched in the popup list.</param>
		internal override void UpdateHighlightedItem(string searchText, string previousSearchText)
		{
			// WPF-51312 - FilteringEnabled can only perform on SfComboBox only not on SfAutoComplete.
			if (!IsTextSearchEnabled && (!IsFilteringEnabled || !IsEditable || SelectionMode == ComboBoxSelectionMode.Multiple))
			{
				return;
			}
			List<object>? filteredList = null;
			var itemsSource = ItemsSource as ICollectionView;
			// Grouped views are not filtered, because replacing the host's source would drop the
			// groups.
			bool isGrouping = itemsSource?.CollectionGroups != null && GroupStyle.Any();
			// WPF-58441 - Quick fix for this bug. Filtering enabled not for multi select mode and editable tokenized mode.
			if ((SelectionMode == ComboBoxSelectionMode.Single || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token) && IsFilteringEnabled && IsEditable && !isGrouping)
			{
				var matchingIndexes = new List<int>();
				var filterInfo = new ComboBoxFilterInfo
				{
					Text = searchText
				};
				// Without a custom FilterBehavior, a new ComboBoxFilterBehavior supplies the
				// matches.
				if (this.FilterBehavior == null)
				{
					matchingIndexes = new ComboBoxFilterBehavior().GetMatchingIndexes(this, filterInfo);
				}
				else
				{
					matchingIndexes = this.FilterBehavior.GetMatchingIndexes(this, filterInfo);
				}
				filteredList = new List<object>();
				// Indexes outside Items are dropped. For example, [0, 5, -1] with three items
				// keeps only the item at 0.
				filteredList.AddRange(matchingIndexes.Where(index => index >= 0 && index < this.Items.Count).Select(index => this.Items[index]));
				// WPF-53666 - StatusChangedReason is Default in dropdown close.
				IsFiltering = true;
				// The drop-down opens when there are matches and closes when there are none.
				if (!IsDropDownOpen && filteredList.Any())
				{
					IsDropDownOpen = true;
				}
				else if (IsDropDownOpen && !filteredList.Any())
				{
					IsDropDownOpen = false;
				}

				// FRAM-7882 - DropDownListHost.ItemsSource should be updated after "IsDropDownOpen" condition.
				IsDropDownSelectionUpdatedInternally = true;
				// Must run after the open and close step above. With no match the host falls back
				// to the full ItemsSource.
				DropDownListHost.ItemsSource = filteredList.Any() ? filteredList : this.ItemsSource;

				// Replacing the host's source drops its selection, so selected items that are
				// still in the filtered list are marked again.
				foreach (var selectedItem in SelectedItems)
				{
					if (filteredList.Contains(selectedItem))
					{
						DropDownListHost.SelectedItems.Add(selectedItem);
					}
				}
				IsDropDownSelectionUpdatedInternally = false;
				IsFiltering = false;
			}
			// Without text search, filtering is all that runs, and no text is appended or
			// suggested.
			if (!IsTextSearchEnabled)
			{
				// WPF-52725 - In non-editable mode that perform auto append type using above linq wont work. 
				return;
			}
			UpdateAppendText(searchText, previousSearchText, filteredList);
		}

		/// <summary>
		/// Calculating fully matched index to make suggestion and append it, based on <see cref="SearchBehavior"/>
		/// </summary>
		/// <param name="searchText">Text that typed</param>
		/// <param name="previousSearchText">Previous text that was searched</param>
		/// <param name="filteredItems">Filtered items based on filter behavior</param>
		private void UpdateAppendText(string searchText, string previousSearchText, IList<object>? filteredItems)
		{
			// WPF-57013 - App should be performed only if the items are present (either filtered or not)
			if ((filteredItems != null) && !filteredItems.Any())
			{
				return;
			}
			int index;

			// By default the combobox use its built-in search for the search operation.
			if (SearchBehavior == null)
			{
				// Without a SearchBehavior the built-in search is used. The built-in one also
				// receives previousSearchText.
				index = new ComboBoxSearchBehavior().FindFullMatchIndex(this, this.DropDownListHost.Items, searchText, previousSearchText);
			}

			// If we have our own builtin search behavior then we can optimize the search operation.
			else if (this.SearchBehavior is ComboBoxSearchBehavior comboSearch)
			{
				index = comboSearch.FindFullMatchIndex(this, this.DropDownListHost.Items, searchText, previousSearchText);
			}

			// If the user define custom search then we cannot optimize the search operation.
			else
			{
				// A custom search gets a read-only view of the host's items and the text, and
				// returns the index to highlight.
				var searchInfo = new ComboBoxSearchInfo
				{
					FilteredItems = new ReadOnlyCollection<object>(this.DropDownListHost.Items),
					Text = searchText
				};
				index = this.SearchBehavior.GetHighlightIndex(this, searchInfo);
			}

			// Highlight matched item in the DropDownListHost.
			object? highlightedItem = null;
			if (AutoAppendType == ComboBoxAutoAppendType.TextWithSelection)
			{
				// When appending the matching portion of text, when the search text cleared and text is appended by selecting from DropDownListHost then we should clear the text and reselect the item to place cursor in start.
				// FRAM-8573 - We need to highlight the item itself for text with selection.
				if ((string.IsNullOrEmpty(searchText) || ((DateTimeHandler.GetVirtualKeyStates(VirtualKey.Back).HasFlag(CoreVirtualKeyStates.Down) || DateTimeHandler.GetVirtualKeyStates(VirtualKey.Delete).HasFlag(CoreVirtualKeyStates.Down)) && GetValidItem(searchText) == null)) && IsEditable && (SelectionMode == ComboBoxSelectionMode.Single || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token))
				{
					index = -1;
				}

				highlightedItem = null;
				if (index >= 0 && index < DropDownListHost.Items.Count)
				{
					highlightedItem = DropDownListHost.Items[index];

					// Text is appended only in editable single or token mode, and only for
					// StartsWith, because only a prefix can be completed.
					if (IsEditable && (SelectionMode == ComboBoxSelectionMode.Single || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token) && TextSearchMode == ComboBoxTextSearchMode.StartsWith)
					{
						AppendSuggestedText(highlightedItem, searchText);
					}
				}
			}
			else
			{
				// FRAM-5548 - Need to return if index is < 0
				if ((index >= 0) && (index < DropDownListHost.Items.Count))
				{
					var item = DropDownListHost.Items[index];
					var path = !string.IsNullOrEmpty(TextMemberPath) ? TextMemberPath : DisplayMemberPath;
					var value = item != null ? GetStringFromMemberPath(item, path) : string.Empty;

					highlightedItem = DropDownListHost.Items[index];
					// WPF-52879, WPF-55176, WPF-55929 - The suggestion textbox should be in used.
					var suggestionTextBlock = this.IsSingleSelectionMode ? singleSelectionSuggestionTextBlock : multiSelectionSuggestionTextBlock;

					// The grey suggestion is shown only for StartsWith in editable single or token
					// mode.
					if (IsEditable && (SelectionMode == ComboBoxSelectionMode.Single || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token) && TextSearchMode == ComboBoxTextSearchMode.StartsWith)
					{
						// A match that does not start with the typed text is selected and scrolled
						// into view, but no suggestion is shown. The return also skips the open
						// and close handling and the character highlighting below.
						if (!value.StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
						{
							DropDownListHost.SelectedItem = highlightedItem;
							DropDownListHost.ScrollIntoView(highlightedItem);

							suggestionTextBlock!.Text = string.Empty;
							return;
						}

						// WPF-45886 - Suggestion is displayed with complete text on typing. 
						// WPF-50336 - Seperate method for get value so that virtualization method GetValueBasedOnEntityType wont break.
						suggestionTextBlock!.Text = GetMemberValue(value);


						// FRAM-808 - Suggestion text inline issue
						string? suggestionText = suggestionTextBlock.Text;

						// In right-to-left layout the suggestion block is hidden, and its text is
						// still prepared.
						if (this.FlowDirection == FlowDirection.RightToLeft)
						{
							suggestionTextBlock.Visibility = Visibility.Collapsed;
						}

						// When the typed prefix has been cleared, for example after the search
						// timer expired, the suggestion is removed.
						if (enteredText == string.Empty)
						{
							suggestionTextBlock!.Text = string.Empty;
							return;
						}

						if (suggestionText != string.Empty)
						{
							// The user's own characters replace the start of the suggestion so
							// their case is kept. For example, "and" typed over "Android" gives
							// "android".
							suggestionText = suggestionText!.Remove(0, enteredText.Length).Insert(0, enteredText);
							if (DateTimeHandler.GetVirtualKeyStates(VirtualKey.Back).HasFlag(CoreVirtualKeyStates.Down) || DateTimeHandler.GetVirtualKeyStates(VirtualKey.Delete).HasFlag(CoreVirtualKeyStates.Down))
							{
								if (value.Contains(searchText, StringComparison.CurrentCultureIgnoreCase))
								{
									// While Back or Delete is held, the text after the typed part
									// is taken again from the item's value.
									if (enteredText.Length < value.Length)
									{
										suggestionText = suggestionText.Replace(suggestionText.Substring(enteredText.Length), value.Remove(0, enteredText.Length));
									}
									else if (enteredText.Length == value.Length)
									{
										// while pressing delete key, the text length and value length is same only when deleted key from start (RTL) or end(LTR) the length is same otherwise wont be same.
										suggestionTextBlock.Visibility = Visibility.Collapsed;
									}
								}
							}

							// The first run has alpha 0, so it is invisible and only takes up the
							// width of the typed text. The visible remainder then starts right
							// after what the user typed.
							if (enteredText.Equals((suggestionText).Substring(0, enteredText.Length), StringComparison.CurrentCultureIgnoreCase))
							{
								suggestionTextBlock.Inlines.Clear();
								suggestionTextBlock.Inlines.Add(new Run { Text = suggestionText.Substring(0, enteredText.Length), Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(0, 255, 0, 0)) });
								suggestionTextBlock.Inlines.Add(new Run { Text = suggestionText.Substring(enteredText.Length) });
							}
						}
					}
				}
				else
				{
					if (SelectionMode == ComboBoxSelectionMode.Single)
					{
						singleSelectionSuggestionTextBlock!.Text = string.Empty;
					}
					else
					{
						multiSelectionSuggestionTextBlock!.Text = string.Empty;
					}
				}
			}

			if (IsDropDownOpen)
			{
				// In non-editable or delimiter multiple selection, the match gets keyboard focus.
				// Focusing an item that already has focus is skipped.
				if (SelectionMode == ComboBoxSelectionMode.Multiple && (!IsEditable || MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter))
				{
					// WPF-55930 - Need to highlight the item when using mouse hover
					HighlightedItemIndex = DropDownListHost.Items.IndexOf(highlightedItem);
					DropDownListHost.ScrollIntoView(highlightedItem);
					var item = DropDownListHost.ContainerFromItem(highlightedItem) as SfComboBoxItem; // Need to provide support for ComboBoxItem
					if (item != null && item.FocusState == FocusState.Unfocused)
					{
						item.Focus(FocusState.Keyboard);
					}
				}
				else if (SelectionMode == ComboBoxSelectionMode.Single)
				{
					// In single selection, a null match clears the host selection.
					DropDownListHost.SelectedItem = highlightedItem;
				}
				else
				{
					// WPF-61148 - When token is active mode, we should perform the highlighted item when pressing key. when dropdown close we should apply the selected item.
					this.UpdateHighlightItem(false);
					this.HighlightedItemIndex = this.DropDownListHost.Items.IndexOf(highlightedItem);
					this.DropDownListHost.ScrollIntoView(highlightedItem);
					this.UpdateHighlightItem(true);
				}
			}
			else
			{
				// With the drop-down closed, the match becomes SelectedItem only in single
				// selection, and only when the control is non-editable or the trigger is Always.
				if ((highlightedItem != null) && SelectionMode == ComboBoxSelectionMode.Single && (!IsEditable || SelectionChangeTrigger == ComboBoxSelectionChangeTrigger.Always))
				{
					// for non-edit mode drop down closed. SelectedItem should change with highlighted item. WPF-52834
					SelectedItem = highlightedItem;
				}
			}

			// Only realised containers are processed here, because ContainerFromItem returns null
			// for virtualised items.
			if (this.TextHighlightMode != ComboBoxTextHighlightMode.None && IsEditable && (SelectionMode == ComboBoxSelectionMode.Single || this.MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token))
			{
				foreach (object item in DropDownListHost.Items)
				{
					// Need to perform operation based on SfComboBoxItem. So not used dependency property.
					if (DropDownListHost.ContainerFromItem(item) is SfComboBoxItem listViewItem)
					{
						var textblock = VisualTree.FindDescendant(listViewItem, typeof(TextBlock)) as TextBlock;
						ListView.HighlightMatchedCharacters(textblock);
					}
				}
			}
		}

		/// <summary>
		/// Gets a value representing character typed by the user.
		/// </summary>
		/// <param name="key">Pressed key.</param>
		/// <returns>Returns the character.</returns>
		private string? GetCharacterBasedOnKeyPress(KeyRoutedEventArgs key)
		{
			// Convert virtual key to unicode character according to system
			var output = keyHandler.GetKeyCode(Convert.ToInt16(key.Key, CultureInfo.CurrentUICulture.DateTimeFormat));
			var resultCode = (bool)output[1];

			// Calls while press character based keys.
			if (resultCode)
			{
				return output[0].ToString();
			}
			return null;
		}

		/// <summary>
		/// Updates the highlighted item based on search text.
		/// </summary>
		/// <param name="inputText">Input from the key pressed</param>
		private void UpdateHighlightedItemBasedOnSearchText(string inputText)
		{
			// Keys pressed within 0.5 s of each other build one prefix. For example, "a" followed
			// 0.3 s later by "n" searches "an", and a 0.5 s pause starts over.
			var previousSearchText = enteredText;
			if (string.IsNullOrEmpty(enteredText))
			{
				//// Each time when key pressed 0.50 seconds will be added then the text wont be clear. WPF-45284
				enteredText += inputText;
				searchTimer.Interval = TimeSpan.FromSeconds(0.5);
				// Remove event to avoid multiple subscription.
				searchTimer.Tick -= OnTimeTickCompleted;
				searchTimer.Tick += OnTimeTickCompleted;
				searchTimer.Start();
			}
			else
			{
				// Each time when key pressed 0.50 seconds will be added then the text wont be clear. WPF-45284
				searchTimer.Stop();
				searchTimer.Start();
				enteredText += inputText;
			}
			this.UpdateHighlightedItem(enteredText, previousSearchText);
		}

		/// <summary>
		/// Method to assign null value to <see cref="enteredText"/> if Timer has been finished its run
		/// </summary>
		/// <param name="sender">Object who calls this method while tick has completed its run</param>
		/// <param name="e">EventArgs.</param>
		private void OnTimeTickCompleted(object? sender, object e)
		{
			// The timer fires once: it removes its own handler, stops, and clears the prefix for
			// the next search.
			searchTimer.Tick -= OnTimeTickCompleted;
			searchTimer.Stop();
			enteredText = string.Empty;
		}

		private void RaiseIsDropDownOpenChangedEvent()
		{
			//// FRAM-7106 - Need to update narrator that IsExpand value has been changed with respect to Dropdown open/Close action. 
			if (((!IsKeyboardFocusWithInControl() || SelectionMode == ComboBoxSelectionMode.Single)
				|| SelectionMode == ComboBoxSelectionMode.Multiple) && AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
			{
				if ((FrameworkElementAutomationPeer.FromElement(this) as ComboBoxAutomationPeer) is { } automationPeer)
				{
					automationPeer.RaiseExpandCollpaseEvent();
				}
			}
		}

		#region DropDown Overlay button events.

		private void OnDropDownOverlayPointerEntered(object sender, PointerRoutedEventArgs e)
		{
			VisualStateManager.GoToState(this, IsKeyboardFocusWithInControl() ? TextBoxFocusedOverlayPointerOverState : TextBoxOverlayPointerOverState, true);
			// Marked handled so the control's own pointer handlers do not overwrite the overlay's
			// visual state.
			e.Handled = true;
		}

		private void OnDropDownOverlayPointerPressed(object sender, PointerRoutedEventArgs e)
		{
			VisualStateManager.GoToState(this, IsKeyboardFocusWithInControl() ? TextBoxFocusedOverlayPressedState : TextBoxOverlayPressedState, true);
			e.Handled = true;
		}

		private void OnDropDownOverlayPointerReleased(object? sender, PointerRoutedEventArgs e)
		{
			// The overlay toggles the drop-down. In editable single selection the whole text is
			// selected so typing replaces it.
			IsDropDownOpen = !IsDropDownOpen;
			if (IsEditable && SelectionMode == ComboBoxSelectionMode.Single)
			{
				EditTextBox.SelectAll();
			}

			// FRAM-5664 - focus should not moved while pointer release in overlay button. 
			if (!IsKeyboardFocusWithInControl())
			{
				// FRAM-8857 - Editable combo box pointer pressed will have input member associated with textbox, but non editable will have with combobox so we avoid overlay button action.
				if (SelectionMode == ComboBoxSelectionMode.Multiple)
				{
					TokenContainerFocus(FocusState.Pointer);
				}
				else
				{
					EditTextBox.Focus(FocusState.Pointer);
				}
			}

			// The state is read again after the focus change above, so the focused variant shows
			// when focus has just arrived.
			VisualStateManager.GoToState(this, IsKeyboardFocusWithInControl() ? TextBoxFocusedOverlayPointerOverState : TextBoxOverlayPointerOverState, true);
			e.Handled = true;
		}

		private void OnDropDownOverlayPointerExited(object? sender, PointerRoutedEventArgs e)
		{
			// TextBoxUnfocused is set first, then the focus state or Normal is applied on top.
			VisualStateManager.GoToState(this, TextBoxUnfocusedState, true);
			if (IsKeyboardFocusWithInControl())
			{
				UpdateFocusVisualState();
			}
			else
			{
				VisualStateManager.GoToState(this, NormalState, true);
			}
		}
		#endregion

		#region Method to Update Visual States

		/// <summary>
		/// Method to update the display settings based on the <see cref="SelectionMode"/>
		/// </summary>
		private void UpdateSelectionBoxUIElementVisibility()
		{
			// Checking UI Element's null value, because control is creating before intitializing the component
			if (placeholderTextBlock == null || contentPresenter == null || EditTextBox == null || dropDownOverlay == null)
			{
				return;
			}
			if (this.TokenContainer == null)
			{
				return;
			}

			// WPF-51408 - Combo box control can be focusable on non-editable also to open the drop down using keyboard.
			IsTabStop = IsEditable ? false : true;

			var containsSelection = this.SelectedItem != null || this.SelectedItems.Any();
			UpdateNonEditablePresenterVisibility(containsSelection);
			UpdateTokenContainerVisibility(containsSelection);
			UpdateEditTextBoxVisibility();
			UpdateDropDownOverlayVisibility();
			// The text update comes last so it is written into the parts that were just made
			// visible.
			UpdateSelectedItemText();
		}

		private void UpdateNonEditablePresenterVisibility(bool ContainsSelection)
		{
			// WPF-46208 - When we bind the items to the combo box and set the MultiSelectionDisplayMode = Delimiter, need to update the selected text considering the items.
			// FRAM-7762 - need to show ContentPresenter even though SelectionMode is Token If SelectionBoxItemTemplate is assigned.
			contentPresenter!.Visibility = (!(SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter)
				&& (IsEditable || (SelectionMode != ComboBoxSelectionMode.Single && (MultiSelectionDisplayMode != ComboBoxMultiSelectionDisplayMode.Token || (ContainsSelection && SelectionBoxItemTemplate == null)))))
				? Visibility.Collapsed : Visibility.Visible;
		}

		private void UpdateTokenContainerVisibility(bool ContainsSelection)
		{
			// FRAM-7762 - Need to hide token container if SelectionBoxItemTemplate is assigned when SelectionMode is token.
			this.TokenContainer.Visibility = (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token 
				&& (IsEditable || (SelectionBoxItemTemplate == null && ContainsSelection))) ? Visibility.Visible : Visibility.Collapsed;
			TokenItem? tokenItem = null;

			if (this.TokenContainer.Items.Count > 0)
			{
				tokenItem = this.TokenContainer.Items[this.TokenContainer.Items.Count - 1] as TokenItem;
			}

			// Editable token display always ends with a token that holds the input text box. A new
			// one is added when the last token is not one.
			if (IsEditable && (this.TokenContainer.Visibility == Visibility.Visible))
			{
				if ((tokenItem == null) || !tokenItem.ShowEditableTextBox)
				{
					var newItem = new ComboBoxTokenItem() { ShowEditableTextBox = true };
					CreateTokenItem(newItem, true);
				}
			}
			else if ((!IsEditable || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter))
						&& tokenItem != null && tokenItem.ShowEditableTextBox)
			{
				RemoveTokenItem(tokenItem);
			}
		}

		private void UpdateEditTextBoxVisibility()
		{
			// FRAM-6753: Non-Editable- Single Selection Mode - EditTextBox should be collapsed
			// FRAM-7536: Need to use 'Collapsed' instead of 'Hidden'
			this.EditTextBox.Visibility = (IsEditable && (SelectionMode == ComboBoxSelectionMode.Single)) ? Visibility.Visible : Visibility.Collapsed;
		}

		private void UpdateDropDownOverlayVisibility()
		{
			// The overlay button is shown for editable single selection and for token display,
			// whether editable or not.
			this.dropDownOverlay.Visibility = ((IsEditable && (SelectionMode == ComboBoxSelectionMode.Single)) || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Token)) ? Visibility.Visible : Visibility.Collapsed;
		}

		private void UpdateFocusVisualState()
		{
			// Normal is applied first, then the focus state for the current mode on top of it.
			VisualStateManager.GoToState(this, NormalState, true);
			if (!IsEditable || (SelectionMode == ComboBoxSelectionMode.Multiple && MultiSelectionDisplayMode == ComboBoxMultiSelectionDisplayMode.Delimiter))
			{
				if (SelectionMode == ComboBoxSelectionMode.Single)
				{
					// FRAM-7020: Need to update focus state "NonEditableSingleModeFocused" while ComboBox is focused and DropDown is closed.
					// FRAM-7966: Non-editable- Single- While opening the drop down footer should not be highlighted
					VisualStateManager.GoToState(this, (this.FocusState == FocusState.Keyboard && !IsDropDownOpen) ? NonEditableSingleModeFocusedState : UnfocusedState, true);
				}
				else
				{
					// FRAM-7020: Need to update focus state "NonEditableMultipleModeFocused" while ComboBox is focused and DropDown is closed.
					// FRAM-7966: Non-editable- Multiple- While opening the drop down footer should not be highlighted
					VisualStateManager.GoToState(this, (this.FocusState == FocusState.Keyboard && !IsDropDownOpen) ? NonEditableMultipleModeFocusedState : UnfocusedState, true);
				}
			}
			else
			{
				VisualStateManager.GoToState(this, EditableFocusedState, true);
			}
		}

		/// <summary>
		/// Method to update the Normal background of the Highlighted Item
		/// </summary>
		/// <param name="isHighlightedItem"> Set it to true if the current item should be highlighted otherwise set it as false</param>
		private void UpdateHighlightItem(bool isHighlightedItem)
		{
			var item = GetCurrentHighlightedItem();
			if (item != null)
			{
				if (isHighlightedItem)
				{
					// WPF-58329 - Related to DropDownListBase.HighlightedItemBackground, No need to set background as highlighted for matched text.
					item.BorderBrush = item.HighlightBorderBrush;
					// A 1 px border is added and the left padding shrinks by 1 px so the content
					// does not shift. For example, padding 12 becomes 11.
					item.BorderThickness = new Thickness(1.0);
					item.Padding = new Thickness(item.Padding.Left - 1.0, item.Padding.Top, item.Padding.Right, item.Padding.Bottom);
				}
				else
				{
					// ClearValue hands the border and padding back to the style values.
					item.ClearValue(Control.BorderBrushProperty);
					item.ClearValue(Control.BorderThicknessProperty);
					item.ClearValue(Control.PaddingProperty);
				}
			}
		}
		

		private SfComboBoxItem? GetCurrentHighlightedItem()
		{
			// Same list choice as HandleArrowKey: host items while open, Items while closed.
			var usedCollection = IsDropDownOpen ? DropDownListHost.Items : Items;
			// Returns null for an empty list or an index outside 0 to Count-1.
			if (!(usedCollection != null && usedCollection.Any() && HighlightedItemIndex >= 0) || HighlightedItemIndex >= usedCollection.Count)
			{
				return null;
			}

			var itm = usedCollection[HighlightedItemIndex];
			if (!(itm is SfComboBoxItem item))
			{
				// Items that are not containers are looked up in the host. Unrealised items give
				// null.
				item = DropDownListHost.ContainerFromItem(itm) as SfComboBoxItem;
			}

			return item;
		}
		#endregion
		#endregion
		#endregion
	}
}
