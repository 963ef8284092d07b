/*
 * One-shot request to open a given tab, or the first tab, of a container, with optional parameters
 * for it. The factories build it, WithNavigationParameter adds parameters in a chain, and after
 * MarkAsUsed, GetIfUnused returns null.
 */
using Microsoft.UI.Xaml;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Core.Navigation;

public record TabNavigationOptions
{
    private bool _used;
    private static readonly Type ViewTypeBase = typeof(UIElement);

    private readonly NavigationParameters _parameters = new();

    private TabNavigationOptions(Type viewType)
    {
        // A null type, or one not derived from UIElement, is rejected with
        // ArgumentOutOfRangeException.
        if (!ViewTypeBase.IsAssignableFrom(viewType))
        {
            throw new ArgumentOutOfRangeException(nameof(viewType), viewType, "Gültiger ViewType muss angegeben werden");
        }

        ViewType = viewType;
    }

    private TabNavigationOptions(bool useFirstTab)
    {
        // ViewType stays null for first-tab options.
        UseFirstTab = useFirstTab;
    }

    public bool UseFirstTab { get; }

    public Type? ViewType { get; }

    internal NavigationParameters Parameters => _parameters;

    public static TabNavigationOptions For<TViewType>() where TViewType : UIElement
    {
        return new TabNavigationOptions(typeof(TViewType));
    }

    public static TabNavigationOptions ForType(Type viewType)
    {
        return new TabNavigationOptions(viewType);
    }

    public static TabNavigationOptions FirstTab()
    {
        return new TabNavigationOptions(true);
    }

    public TabNavigationOptions WithNavigationParameter<TValue>(string key, TValue value)
    {
        // Adds to this instance's own parameters and returns the same instance, so calls can be
        // chained.
        Parameters.Add(key, value);
        return this;
    }

    public T GetNavigationParameter<T>(string key)
    {
        return Parameters.GetValue<T>(key);
    }

    public void MarkAsUsed()
    {
        _used = true;
    }

    public TabNavigationOptions? GetIfUnused()
    {
        return _used ? null : this;
    }
}
