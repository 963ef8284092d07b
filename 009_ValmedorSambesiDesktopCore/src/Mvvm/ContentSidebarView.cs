/*
 * A user control whose ContentViewModel is read from DataContext, giving null rather than throwing
 * for other types.
 */
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm
{
    public class ContentSidebarView : UserControl, IContentSidebarView
    {
        public ContentViewModel? ContentViewModel
        {
            get => DataContext as ContentViewModel;
        }

        /// <summary>
        /// Explicit implementation gives interface callers the inherited DataContext.
        /// </summary>
        object IContentSidebarView.DataContext => DataContext;
    }
}
