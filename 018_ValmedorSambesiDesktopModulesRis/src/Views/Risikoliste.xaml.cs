using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

/// <summary>
/// The risk grid of the three risk screens; its DataContext is the screen's RisikolisteVm.
/// </summary>
public sealed partial class Risikoliste : UserControl
{
    public Risikoliste()
    {
        InitializeComponent();
    }

    public RisikolisteVm ViewModel => (RisikolisteVm)DataContext;

    public ERisikoManagementSubmodul Submodul
    {
        get => ViewModel.Submodul;
        set => ViewModel.Submodul = value;
    }
}
