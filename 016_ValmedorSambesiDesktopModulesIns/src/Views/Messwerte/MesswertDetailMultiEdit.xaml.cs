/*
 * Puts together the multi-edit view for measurement values. A base class fixes the generic detail
 * view to a save/cancel command bar, the measurement DTO, the plant-tree navigation type and the
 * multi-edit view model. The sealed partial class then adds the XAML part on top of that base.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

/// <summary>
/// Gives the XAML-backed class a non-generic base that carries all the generic type arguments.
/// </summary>
public class MesswertDetailMultiEditBase : DetailContentView<SaveCancelCommandBar, MesswertDto, NavigationAnlageBaum, MesswertDetailMultiEditVm>
{
    public MesswertDetailMultiEditBase(IRegionManager regionManager, INavigationService navigationService, MesswertDetailMultiEditVm viewModel) : base(regionManager, navigationService, viewModel)
    {
    }
}

public sealed partial class MesswertDetailMultiEdit : MesswertDetailMultiEditBase
{
    public MesswertDetailMultiEdit(IRegionManager regionManager, INavigationService navigationService, MesswertDetailMultiEditVm viewModel) : base(regionManager, navigationService, viewModel)
    {
        // Loads the XAML markup after the base constructor has received the view model.
        InitializeComponent();
    }
}
