/*
 * Builds the markup-defined view in its constructor and reads the data context as ContainerGisVm.
 */
namespace Valmedor.SambesiDesktop.Modules.Gis.Views;

public sealed partial class GisCommandBar
{
    public GisCommandBar()
    {
        this.InitializeComponent();
    }
    
    /// <summary>
    /// A DataContext of any other type makes this cast throw.
    /// </summary>
    private ContainerGisVm ViewModel => (ContainerGisVm) base.DataContext;
}
