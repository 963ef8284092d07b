// Stand-in for Syncfusion's NotificationObject (Syncfusion.UI.Xaml.Core), the base of the calendar's item and header infos (025).
namespace Syncfusion.UI.Xaml.Core
{
    using System.ComponentModel;

    /// <summary>Raises PropertyChanged for the properties of its subclasses.</summary>
    public class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
