/*
 * WinUI user control whose ViewModel property casts DataContext to
 * KonfigurationBetriebsbuchDetailContentVm, returning null when unset and throwing
 * InvalidCastException for any other type.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public sealed partial class KonfigurationBetriebsbuchZusatzfelderContent : UserControl
{
    #region Properties

    // View-Model
    public KonfigurationBetriebsbuchDetailContentVm ViewModel
        => (KonfigurationBetriebsbuchDetailContentVm)DataContext;

    #endregion

    #region Constructor

    /// <summary>
    /// InitializeComponent loads the control's XAML markup, so named elements exist only after this
    /// call.
    /// </summary>
    public KonfigurationBetriebsbuchZusatzfelderContent()
    {
        // main
        this.InitializeComponent();
    }

    #endregion
}
