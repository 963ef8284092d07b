/*
 * WinUI user control whose code-behind only loads its XAML markup and exposes its DataContext as a
 * typed view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Valmedor.SambesiDesktop.Core.Controls;
using Syncfusion.UI.Xaml.Editors;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

public sealed partial class PersonalDetailContent : UserControl
{
    public PersonalDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Casts DataContext again on each read, so a DataContext of another type throws
    /// InvalidCastException here.
    /// </summary>
    public PersonalDetailContentVm ViewModel => (PersonalDetailContentVm)DataContext;
}
