/*
 * Code-behind for the list's filter sidebar, a ContentSidebarView that takes no constructor
 * arguments and only loads its XAML markup.
 */
using Microsoft.UI.Xaml;
using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen
{
    public sealed partial class PendenzenDurchfuehrenListeFilter : ContentSidebarView
    {
        public PendenzenDurchfuehrenListeFilter()
        {
            InitializeComponent();
        }
    }
}
