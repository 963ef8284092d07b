/*
 * Code-behind for the contract-entry command bar view; it inherits everything from CommandBarView
 * and adds nothing beyond building its markup content.
 */
using Microsoft.UI.Xaml.Controls;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public sealed partial class VertragserfassungCommandBar : CommandBarView
{
    #region VertragserfassungCommandBar

    public VertragserfassungCommandBar()
    {
        // Builds the markup-defined content, so this call must come first in the constructor.
        this.InitializeComponent();
    }

    #endregion
}
