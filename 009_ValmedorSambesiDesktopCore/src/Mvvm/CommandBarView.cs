using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm
{
    public class CommandBarView : UserControl, ICommandBarView
    {
        public ContentViewModel? ContentViewModel
        {
            get
            {
                // A direct cast throws if DataContext holds anything other than a ContentViewModel
                // or null.
                return (ContentViewModel?)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
