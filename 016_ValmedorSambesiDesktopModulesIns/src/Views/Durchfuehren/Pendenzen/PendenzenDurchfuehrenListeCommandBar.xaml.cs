/*
 * Code-behind for the list's command bar, a CommandBarView that takes no constructor arguments and
 * whose only work is loading its XAML markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using System.Diagnostics.CodeAnalysis;
using WinUI = Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen
{
    public sealed partial class PendenzenDurchfuehrenListeCommandBar : CommandBarView
    {
        public PendenzenDurchfuehrenListeCommandBar()
        {
            // InitializeComponent is generated from the matching XAML file and builds the element
            // tree declared there; without it, none of the command bar's declared content is
            // created.
            InitializeComponent();
        }
    }
}
