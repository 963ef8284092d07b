using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm
{
    public class CommandBarView : UserControl, ICommandBarView
    {
        public RegionMemberViewModel? ContentViewModel
        {
            get
            {
                // A direct cast throws if DataContext holds anything other than a RegionMemberViewModel
                // or null.
                return (RegionMemberViewModel?)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
