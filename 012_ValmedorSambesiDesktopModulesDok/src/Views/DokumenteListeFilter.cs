/*
 * Code-behind for a sidebar view whose constructor builds the XAML-declared content and whose
 * ViewModel property exposes the DataContext as a typed view model.
 */
namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views
{
    using Windows.ApplicationModel;
    using Windows.Foundation;
    using Windows.Storage;
    using Windows.System;
    using Windows.UI;
    using Windows.UI.Popups;
    using Windows.UI.Text;
    using Microsoft.UI;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Documents;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Animation;
    using Microsoft.UI.Xaml.Navigation;
    using Prism.Commands;
    using Services;
    using Services.Interfaces;
    using global::Valmedor.SambesiDesktop.Core.Mvvm;

    public sealed partial class DokumenteListeFilter : ContentSidebarView
    {
        public DokumenteListeFilter()
        {
            // Builds the elements declared in the XAML markup, so named elements are only usable
            // after this call.
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast yields null when DataContext is null and throws InvalidCastException when it
        /// holds any other type.
        /// </summary>
        public DokumenteListeFilterVm ViewModel => (DokumenteListeFilterVm)this.DataContext;

    }
}
