namespace Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

/// <summary>
/// Texts of the resource class T by key; the second indexer formats the text with the arguments.
/// </summary>
public interface IValmedorStringLocalizer<T>
{
    string this[string key] { get; }

    string this[string key, params object[] args] { get; }
}
