/*
 * Constructs the PersonalDetail view, passing Prism's region manager, the navigation service and
 * the view model to its base class.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal
{
    public sealed partial class PersonalDetail : PersonalDetailBase
    {
        public PersonalDetail(IRegionManager regionManager, INavigationService navigationService, PersonalDetailVm viewModel)
            : base(regionManager, navigationService, viewModel)
        {
            // This runs after the base constructor has finished, so the base class has already
            // received the view model when the markup loads.
            InitializeComponent();
        }
    }
}
