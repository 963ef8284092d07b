using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Core.Extensions {

    public static partial class PropertyChangeEventArgsExtensions {

        /// <summary>
        /// Liefert <code>true</code>, wenn kein Propertyname gesetzt ist,
        /// also das ganze Model als geändert gemeldet wurde.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool HasModelChanged(this PropertyChangedEventArgs args) {
            // Per the INotifyPropertyChanged convention, null or empty means every property may
            // have changed.
            return string.IsNullOrEmpty(args.PropertyName);
        }

        /// <summary>
        /// Prüft, ob die angegebene Property geändert wurde.
        /// </summary>
        /// <param name="args"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool HasPropertyChanged(this PropertyChangedEventArgs args, string propertyName) {
            // Case-sensitive ordinal comparison, so pass nameof(...) rather than a hand-typed
            // string.
            return args.PropertyName == propertyName;
        }

        /// <summary>
        /// True both for a whole-model notification and for an exact match of propertyName.
        /// Handlers then refresh in both cases.
        /// </summary>
        public static bool HasModelOrPropertyChanged(this PropertyChangedEventArgs args, string propertyName) {
            return args.HasModelChanged() || args.HasPropertyChanged(propertyName);
        }

        /// <summary>
        /// Prüft, ob das Model oder eine der angegebenen Properties geändert wurde.
        /// </summary>
        /// <param name="args"></param>
        /// <param name="propertyNames"></param>
        /// <returns></returns>
        public static bool HasModelOrPropertiesChanged(this PropertyChangedEventArgs args, params string[] propertyNames) {
            return args.HasModelChanged() || args.HasPropertiesChanged(propertyNames);
        }

        /// <summary>
        /// Prüft, ob eine der angegebenen Properties geändert wurde.
        /// </summary>
        public static bool HasPropertiesChanged(this PropertyChangedEventArgs args, params string[] propertyNames) {
            return propertyNames.Any(args.HasPropertyChanged);
        }

    }

}
