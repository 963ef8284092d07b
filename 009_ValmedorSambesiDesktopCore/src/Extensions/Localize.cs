using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Extensions;

/// <summary>
/// Markup extension that looks up Key with the given localizer (e.g. {StaticResource LocCore}).
/// </summary>
[MarkupExtensionReturnType(ReturnType = typeof(string))]
public class Localize : MarkupExtension
{
    public string Key { get; set; } = string.Empty;

    public ILocalizerProvider? StringLocalizer { get; set; }

    protected override object ProvideValue()
    {
        return StringLocalizer?.ResourceLoader.GetString(Key) ?? Key;
    }
}
