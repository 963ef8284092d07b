using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Core.Extensions {
    /// <summary>
    /// Extension Methoden für die Klasse Observable Collection
    /// </summary>
    public static class ObservableCollectionExtensions {

        /// <summary>
        /// Erlaubt das Initialisieren einer ObservableCollection mit <code>null</code> als erstem Eintrag.
        /// Die Collection wird geleert, danach wird <code>null</code> und anschließend per AddRange
        /// der Rest hinzugefügt (siehe <see cref="Initialize{T}(ObservableCollection{T}, IEnumerable{T})"/>).
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <param name="valuesToAdd"></param>
        public static void InitializeWithNullAsFirstValue<T>(this ObservableCollection<T> collection, IEnumerable<T> valuesToAdd) where T : class {
            // Fills the same instance in place, so bindings to this collection keep working.
            // Requires a reference type so null can be stored.
            collection.Clear();
            collection.Add(null);
            collection.AddRange(valuesToAdd);
        }

        /// <summary>
        /// Clears first, so a null or empty input still leaves the collection empty before
        /// AddRange.
        /// </summary>
        public static void Initialize<T>(this ObservableCollection<T> collection, IEnumerable<T> valuesToAdd) {
            collection.Clear();
            collection.AddRange(valuesToAdd);
        }

        public static void Initialize<T>(this ObservableCollection<T> collection, params T[] valuesToAdd) {
            // The cast selects the IEnumerable overload. Without it this call would bind to itself
            // and recurse.
            collection.Initialize(valuesToAdd as IEnumerable<T>);
        }

    }

}
