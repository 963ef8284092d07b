/*
 * Base user control for navigation views that exposes its DataContext through the INavigationView
 * interface.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class NavigationView : UserControl, INavigationView
{
    object INavigationView.DataContext => DataContext;
}
