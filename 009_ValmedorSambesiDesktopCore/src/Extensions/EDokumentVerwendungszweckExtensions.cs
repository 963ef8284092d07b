/*
 * Turns a document purpose into the name of the write policy that a user needs in order to write
 * documents with that purpose.
 */
using System;
using System.ComponentModel;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;

namespace Valmedor.SambesiDesktop.Core.Extensions;

public static class EDokumentVerwendungszweckExtensions
{
    public static string MapToWritePolicy(this EDokumentVerwendungszweck dokumentVerwendungszweck)
    {
        switch (dokumentVerwendungszweck)
        {
            // Each mapped purpose returns a fixed policy name that callers must match exactly; for
            // example, the risk-management member returns "CanWriteRisikomanagement".
            case EDokumentVerwendungszweck.VerwendungszweckVertragsmanagement:
                return "CanWriteVertragsmanagement";
            case EDokumentVerwendungszweck.VerwendungszweckRiskmanagement:
                return "CanWriteRisikomanagement";
            case EDokumentVerwendungszweck.VerwendungszweckInstandhaltungDefinieren:
                return "CanWriteInstandhaltungDefinieren";
            case EDokumentVerwendungszweck.VerwendungszweckInstandhaltungDurchfuehren:
                return "CanWriteInstandhaltungDurchfuehren";
            // The node purpose is a known member that has no policy, so it throws
            // InvalidEnumArgumentException instead of the out-of-range error used for unknown
            // values.
            case EDokumentVerwendungszweck.VerwendungszweckAnlageKnoten:
                throw new InvalidEnumArgumentException("Keine Write Policy für VerwendungszweckAnlageKnoten definiert.");
            // Any other value, including integers cast to the enum, throws
            // ArgumentOutOfRangeException, which carries the value it was given.
            default:
                throw new ArgumentOutOfRangeException(nameof(dokumentVerwendungszweck), dokumentVerwendungszweck, "Unbekannter Verwendungszweck. Write Policy kann nicht bestimmt werden.");
        }
    }
}
