/*
 * Hands the region manager, navigation service and detail view model to the base view class, then
 * loads the view's markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.ViewModels;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

/// <summary>
///     A user control that includes a command bar with the commands 'save' and 'cancel'.
/// </summary>
public sealed partial class BetriebsbuchEintragDetail : BetriebsbuchEintragDetailBase
{
    /// <summary>
    /// The base constructor receives the three dependencies and finishes before InitializeComponent
    /// runs, so markup elements are created after the base is set up; without that call the control
    /// shows none of its markup-defined content.
    /// </summary>
    public BetriebsbuchEintragDetail(IRegionManager regionManager,
        INavigationService navigationService, BetriebsbuchEintragDetailVm viewModel)
        : base(regionManager, navigationService, viewModel) =>
        InitializeComponent();
}
