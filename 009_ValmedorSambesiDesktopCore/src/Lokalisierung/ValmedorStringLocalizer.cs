/*
 * Looks up localized strings through the ResourceLoader of provider T, with a plain lookup and a
 * formatted lookup that takes arguments.
 */
using System;
using System.Linq;
using Microsoft.Extensions.Logging;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Lokalisierung;

public class ValmedorStringLocalizer<T> : IValmedorStringLocalizer<T> where T : ILocalizerProvider, new()
{
    private readonly T _localizerProvider;
    private readonly ILogger<ValmedorStringLocalizer<T>> _logger;

    public ValmedorStringLocalizer(T localizerProvider, ILogger<ValmedorStringLocalizer<T>> logger)
    {
        _localizerProvider = localizerProvider;
        _logger = logger;
    }

    /// <summary>
    /// The !!! marker replaces the text only when GetString returns null; any other result is
    /// returned unchanged.
    /// </summary>
    public string this[string key] => _localizerProvider.ResourceLoader.GetString(key) ??
                                      $"!!!{key}";

    public string this[string key, params object[] args]
    {
        get
        {
            string result;
            try
            {
                var myString = _localizerProvider.ResourceLoader.GetString(key);
                result = string.Format(myString, args);
            }
            catch (Exception exc)
            {
                // Any exception from the lookup or from string.Format lands here, such as a
                // placeholder index beyond args. For example, key "Titel" with args 3 and "x"
                // yields "!!!Titel 3, x", and the error is logged.
                result = $"!!!{key} {string.Join(", ", args)}";
                _logger.LogError(exc, "Uebersetzung nicht gefunden fuer Key '{0}'", key);
            }

            return result;
        }
    }
}
