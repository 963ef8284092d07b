/*
 * Code-behind for a user control that adds no behaviour of its own; everything it shows comes from
 * its XAML.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Valmedor.SambesiDesktop.Core
{
    public partial class ContainerEmpty : UserControl
    {
        public ContainerEmpty()
        {
            // Loads the XAML-defined element tree; without this call the control renders nothing.
            InitializeComponent();
        }
    }
}
