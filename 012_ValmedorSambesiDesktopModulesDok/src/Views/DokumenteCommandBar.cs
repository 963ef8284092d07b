using System.Diagnostics.CodeAnalysis;

using Microsoft.UI.Xaml;

using Valmedor.SambesiDesktop.Core.Mvvm;

// ReSharper disable once CheckNamespace

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

[SuppressMessage("Style", "IDE0049:Vereinfachen Sie Namen", Justification = "Interoperabilität des CommandBar mit WinUI muss dem Namensschema entsprechen")]
public sealed partial class DokumenteCommandBar : CommandBarView
{
    /// <summary>
    /// The cast throws if DataContext is not a ContainerDokumenteVm. The x:Bind paths in the XAML
    /// read this property.
    /// </summary>
    public ContainerDokumenteVm ViewModel => (ContainerDokumenteVm)DataContext;

    /// <summary>
    /// Beim Erstellen der Komponente wird diese deklariert
    /// </summary>
    public DokumenteCommandBar()
    {
        InitializeComponent();
    }
}
