/*
 * Chooses an icon string for each document usage purpose, returning the default for input that is
 * not this enum and for values not listed.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class VerwendungszweckToFontAwesomeIconConverter : IValueConverter
{
    private const string DefaultVerwendungszweckIcon = "";

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not EDokumentVerwendungszweck dokumentVerwendungszweck)
        {
            return DefaultVerwendungszweckIcon;
        }

        // Each of the five listed purposes has its own fixed character code; a new enum member
        // falls to the default until it is added here.
        return dokumentVerwendungszweck switch
        {
            EDokumentVerwendungszweck.BetriebsUndAuftragsbegleitendeDokumentation => "\uF013",
            EDokumentVerwendungszweck.Arbeitsraumdokumentation => "\uF303",
            EDokumentVerwendungszweck.Maengelbild => "\uF058",
            EDokumentVerwendungszweck.SonstigesHilfsmittel => "\uF132",
            EDokumentVerwendungszweck.Bauteilidentifikation => "\uF0E3",
            _ => DefaultVerwendungszweckIcon
        };
    }

    /// <summary>
    /// Implemented explicitly, so it can only be called through the IValueConverter interface, and
    /// it throws on every call.
    /// </summary>
    object IValueConverter.ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotSupportedException();
    }
}
