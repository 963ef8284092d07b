/*
 * Hosts a grid for the import wizard and exposes four bindable dependency properties: the rows to
 * show, a time display format that defaults to "HH:mm", a busy flag that defaults to false, and a
 * collection of selected items. The CLR properties only read and write those registered values,
 * and the constructor just loads the paired XAML.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Controls;
using System;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Converters;
using Syncfusion.UI.Xaml.Grids;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;

public sealed partial class ImportWizardDataGrid : UserControl
{

    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(ImportWizardDataGrid),
            new PropertyMetadata(default(object)));

    public static readonly DependencyProperty DisplayTimeFormatProperty =
        DependencyProperty.Register(nameof(DisplayTimeFormat), typeof(string), typeof(ImportWizardDataGrid),
            new PropertyMetadata("HH:mm"));

    public static readonly DependencyProperty IsBusyProperty =
        DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(ImportWizardDataGrid),
            new PropertyMetadata(false));

    /// <summary>
    /// Registered through the grid library's GridDependencyProperty with GridPropertyMetadata
    /// rather than the framework's DependencyProperty, and defaults to null, so no collection
    /// exists until a binding or caller supplies one.
    /// </summary>
    public static readonly DependencyProperty SelectedItemsProperty =
        GridDependencyProperty.Register(nameof(SelectedItems), typeof(ObservableCollection<Object>),
            typeof(ImportWizardDataGrid), new GridPropertyMetadata(null));


    public ImportWizardDataGrid()
    {
        // Loads the paired XAML markup; named elements from that markup exist only after this
        // call.
        InitializeComponent();
    }

    public object ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public string DisplayTimeFormat
    {
        get => (string)GetValue(DisplayTimeFormatProperty);
        set => SetValue(DisplayTimeFormatProperty, value);
    }

    public bool IsBusy
    {
        get => (bool)GetValue(IsBusyProperty);
        set => SetValue(IsBusyProperty, value);
    }

    public ObservableCollection<Object> SelectedItems
    {
        get => (ObservableCollection<Object>)GetValue(SelectedItemsProperty);
        set => SetValue(SelectedItemsProperty, value);
    }
}
