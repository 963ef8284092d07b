/*
 * Exposes the resource loader that localized texts are read from.
 */
using Windows.ApplicationModel.Resources;

namespace Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

public interface ILocalizerProvider
{
    ResourceLoader ResourceLoader { get; }
}
