// Stand-in for Prism (Prism, Prism.Common, Prism.Navigation): small shared interfaces and the parameter bag.
using System.Collections;

namespace Prism
{
    public interface IActiveAware
    {
        bool IsActive { get; set; }

        event EventHandler IsActiveChanged;
    }
}

namespace Prism.Navigation
{
    public interface IDestructible
    {
        void Destroy();
    }
}

namespace Prism.Navigation.Regions
{
    // Two files import this (newer) namespace and use nothing from it; this type only makes the namespace exist.
    internal static class NamespaceMarker
    {
    }
}

namespace System.Collections.ObjectModel
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this Collection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}

namespace Prism.Common
{
    /// <summary>Ordered key/value bag; keys compare case-sensitively.</summary>
    public abstract class ParametersBase : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _entries = new();

        public object this[string key]
        {
            get
            {
                foreach (var entry in _entries)
                {
                    if (entry.Key == key)
                    {
                        return entry.Value;
                    }
                }

                return null;
            }
        }

        public int Count => _entries.Count;

        public IEnumerable<string> Keys => _entries.Select(e => e.Key);

        public void Add(string key, object value)
        {
            _entries.Add(new KeyValuePair<string, object>(key, value));
        }

        public void FromParameters(IEnumerable<KeyValuePair<string, object>> parameters)
        {
            foreach (var parameter in parameters)
            {
                Add(parameter.Key, parameter.Value);
            }
        }

        public bool ContainsKey(string key) => _entries.Any(e => e.Key == key);

        public T GetValue<T>(string key)
        {
            if (TryGetValue(key, out T value))
            {
                return value;
            }

            return default;
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            foreach (var entry in _entries)
            {
                if (entry.Key == key && TryConvert(entry.Value, out value))
                {
                    return true;
                }
            }

            value = default;
            return false;
        }

        private static bool TryConvert<T>(object source, out T value)
        {
            switch (source)
            {
                case T typed:
                    value = typed;
                    return true;
                case null when default(T) == null:
                    value = default;
                    return true;
            }

            var targetType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (targetType.IsEnum)
                {
                    value = (T)(source is string text ? Enum.Parse(targetType, text) : Enum.ToObject(targetType, source));
                    return true;
                }

                if (source is IConvertible)
                {
                    value = (T)System.Convert.ChangeType(source, targetType, System.Globalization.CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception e) when (e is InvalidCastException or FormatException or OverflowException or ArgumentException)
            {
            }

            value = default;
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
