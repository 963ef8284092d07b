using System;
using Prism;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Core.Navigation
{
    public abstract class NavigationViewModel : SambesiViewModel, IActiveAware
    {
        private bool _isActive;

        public event EventHandler IsActiveChanged = delegate { };

        public abstract void OnActivated();

        public bool IsActive
        {
            get => _isActive;
            set
            {
                SetProperty(ref _isActive, value);
                IsActiveChanged(this, EventArgs.Empty);

                // OnActivated runs on every assignment of true, even when the page is already
                // active; assigning false clears the flag without calling it.
                if (value)
                    OnActivated();
            }
        }

        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }
    }
}
