/*
 * Code-behind for a user control that loads its XAML when constructed and reads its view model
 * from the DataContext.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Gis.Views;

public sealed partial class FeatureAttributeList : UserControl
{
    /* ====== ********************** ====== *
     * ====== Constructor & Destructor ====== *
     * ====== ********************** ====== */
    #region Constructor

    public FeatureAttributeList()
    {
        InitializeComponent();
    }

    #endregion


    #region Properties
    /// <summary>
    /// Casts on each read, so a DataContext of another type throws here.
    /// </summary>
    private ContainerGisVm ViewModel => (ContainerGisVm)DataContext;

    #endregion
}
