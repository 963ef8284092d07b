/*
 * XAML markup extension that turns Key into a localized string by asking the ResourceLoader that a
 * subclass supplies. Because it also implements ILocalizerProvider, one subclass can serve both
 * markup and ValmedorStringLocalizer.
 */
using JetBrains.Annotations;
using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Windows.ApplicationModel.Resources;

namespace Valmedor.SambesiDesktop.Core.Lokalisierung;

[MeansImplicitUse]
[MarkupExtensionReturnType(ReturnType = typeof(string))]
public abstract class BaseLocMarkupExtension : MarkupExtension,
    ILocalizerProvider
{
    public string Key { get; set; } = "";

    protected sealed override object ProvideValue()
    {
        return ResourceLoader.GetString(Key);
    }

    public abstract ResourceLoader ResourceLoader { get; }
}
