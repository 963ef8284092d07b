/*
 * Status-line view model that subscribes to MandantChangedEvent when constructed and, on each
 * change, rebuilds BackendUrl from the Mandant's name and backend URL, notifying bindings.
 */
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls.Window
{
    public class StatuszeileVm : Prism.Mvvm.BindableBase
    {
        private string _backendUrl;
        public string BackendUrl
        {
            get
            {
                return _backendUrl;
            }
            set
            {
                // SetProperty raises PropertyChanged only when the value actually changes.
                SetProperty(ref _backendUrl, value);
            }
        }


        
        public StatuszeileVm(IEventAggregator eventAggregator)
        {
            // UIThread delivery keeps the resulting property change on the UI thread for bindings.
            eventAggregator.GetEvent<MandantChangedEvent>().Subscribe(BackendUrlChanged, ThreadOption.UIThread);
        }

        private void BackendUrlChanged(Mandant mandant)
        {
            // Name "A" and BackendUrl "b" give "A - b".
            BackendUrl = mandant.Name + " - " + mandant.BackendUrl;
        }
        
    }
}
