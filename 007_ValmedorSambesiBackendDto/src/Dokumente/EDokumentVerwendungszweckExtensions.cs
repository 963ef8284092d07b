/*
 * Maps a document purpose to the name of an authorization policy for writing or reading documents
 * of that purpose. Two immutable dictionaries, built once when the class is first used and only
 * read afterwards, hold the names; both have the same 14 purposes as keys. MapToWritePolicy and
 * MapToReadPolicy are extension methods that look the purpose up with TryGetValue and return the
 * stored string. Several purposes share one policy: Aufgabe, InstandhaltungAufgabe and
 * Instandhaltung_Durchfuehren all resolve to the Instandhaltung_Durchfuehren policy. The names are
 * plain strings, so each must match a policy name registered elsewhere.
 */
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using System.Collections.Immutable;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Erweiterungsmethoden für <see cref="EDokumentVerwendungszweck" />.
/// </summary>
public static class EDokumentVerwendungszweckExtensions
{
    /// <summary>
    /// Policy-für-das-Dokument-Schreiben-abfragen
    /// </summary>
    private static readonly ImmutableDictionary<EDokumentVerwendungszweck, string> WritePolicyMapping =
        new Dictionary<EDokumentVerwendungszweck, string>
        {
            { EDokumentVerwendungszweck.Anlagenverwaltung, "CanWriteVerwaltungAnlagenverwaltung" },
            { EDokumentVerwendungszweck.Instandhaltung_Definieren, "CanWriteInstandhaltungDefinieren" },
            { EDokumentVerwendungszweck.Instandhaltung_Durchfuehren, "CanWriteInstandhaltungDurchfuehren" },
            { EDokumentVerwendungszweck.Betriebsbuch, "CanWriteBetriebsbuch" },
            { EDokumentVerwendungszweck.Ereignisliste, "CanWriteEreignisseEreignisliste" },
            { EDokumentVerwendungszweck.Teleserviceliste, "CanWriteErsatzteileErsatzteilliste" },
            { EDokumentVerwendungszweck.Risikomanagement, "CanWriteRisikomanagement" },
            { EDokumentVerwendungszweck.Vertragsmanagement, "CanWriteVertragsmanagement" },
            { EDokumentVerwendungszweck.Aufgabe, "CanWriteInstandhaltungDurchfuehren" },
            { EDokumentVerwendungszweck.InstandhaltungAufgabe, "CanWriteInstandhaltungDurchfuehren" },
            { EDokumentVerwendungszweck.Ersatzteil, "CanWriteErsatzteileErsatzteilliste" },
            { EDokumentVerwendungszweck.Risiko, "CanWriteRisikomanagement" },
            { EDokumentVerwendungszweck.Vertrag, "CanWriteVertragsmanagement" },
            { EDokumentVerwendungszweck.VertragDetail, "CanWriteVertragsmanagement" }
        }.ToImmutableDictionary();

    /// <summary>
    /// Policy-für-das-Dokument-Lesen-abfragen
    /// </summary>
    private static readonly ImmutableDictionary<EDokumentVerwendungszweck, string> ReadPolicyMapping =
        new Dictionary<EDokumentVerwendungszweck, string>
        {
            { EDokumentVerwendungszweck.Anlagenverwaltung, "CanReadVerwaltungAnlagenverwaltung" },
            { EDokumentVerwendungszweck.Instandhaltung_Definieren, "CanReadInstandhaltungDefinieren" },
            { EDokumentVerwendungszweck.Instandhaltung_Durchfuehren, "CanReadInstandhaltungDurchfuehren" },
            { EDokumentVerwendungszweck.Betriebsbuch, "CanReadBetriebsbuch" },
            { EDokumentVerwendungszweck.Ereignisliste, "CanReadEreignisseEreignisliste" },
            { EDokumentVerwendungszweck.Teleserviceliste, "CanReadErsatzteileErsatzteilliste" },
            { EDokumentVerwendungszweck.Risikomanagement, "CanReadRisikomanagement" },
            { EDokumentVerwendungszweck.Vertragsmanagement, "CanReadVertragsmanagement" },
            { EDokumentVerwendungszweck.Aufgabe, "CanReadInstandhaltungDurchfuehren" },
            { EDokumentVerwendungszweck.InstandhaltungAufgabe, "CanReadInstandhaltungDurchfuehren" },
            { EDokumentVerwendungszweck.Ersatzteil, "CanReadErsatzteileErsatzteilliste" },
            { EDokumentVerwendungszweck.Risiko, "CanReadRisikomanagement" },
            { EDokumentVerwendungszweck.Vertrag, "CanReadVertragsmanagement" },
            { EDokumentVerwendungszweck.VertragDetail, "CanReadVertragsmanagement" }
        }.ToImmutableDictionary();

    /// <summary>
    /// Policy-für-das-Dokument-Schreiben-abfragen
    /// </summary>
    /// <param name="dokumentVerwendungszweck">Der-Dokument besitzende-Zweck</param>
    /// <returns>Läuft im Verwendungszweck die-Policy-für-das-Dokument-Schreiben-abfragen</returns>
    public static string MapToWritePolicy(this EDokumentVerwendungszweck dokumentVerwendungszweck)
    {
        // Only the purposes in WritePolicyMapping have a write policy; any other value,
        // including one cast from an unknown number, throws ArgumentOutOfRangeException. A new
        // purpose needs an entry here and in ReadPolicyMapping.
        return WritePolicyMapping.TryGetValue(dokumentVerwendungszweck, out var policy)
            ? policy
            : throw new ArgumentOutOfRangeException(
                nameof(dokumentVerwendungszweck),
                dokumentVerwendungszweck,
                "Unbekannter Verwendungszweck. Write Policy kann nicht bestimmt werden.");
    }

    /// <summary>
    /// Policy-für-das-Dokument-Lesen-abfragen
    /// </summary>
    /// <param name="verwendungszweck">Der-Dokument besitzende-Zweck</param>
    /// <returns>Der-Policy-für-das-Dokument-Lesen-abfragen</returns>
    public static string MapToReadPolicy(this EDokumentVerwendungszweck verwendungszweck)
    {
        // This does the same lookup as MapToWritePolicy, but in ReadPolicyMapping. For example,
        // Vertrag, VertragDetail and Vertragsmanagement each return "CanReadVertragsmanagement". A
        // value without an entry is passed to the ArgumentOutOfRangeException as its ActualValue,
        // so the failing number is visible to the caller. A duplicate key in either collection
        // initializer would make Dictionary.Add throw during static initialization. The first call
        // to either method would then fail with a TypeInitializationException, not with this
        // exception.
        return ReadPolicyMapping.TryGetValue(verwendungszweck, out var policy)
            ? policy
            : throw new ArgumentOutOfRangeException(nameof(verwendungszweck), verwendungszweck,
                "Unbekannter Verwendungszweck. Read Policy kann nicht bestimmt werden.");
    }
}
