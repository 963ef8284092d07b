/*
 * Extension test telling which document purposes count as classic, for callers holding an
 * EDokumentVerwendungszweck.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Dokumente
{
    public static class EDokumentVerwendungszweckDomainExtensions
    {
        /// <summary>
        /// Klassische Dokumente sind die der Module mit Dokumentablage; nur sie haben Schlagwörter.
        /// </summary>
        public static bool IsClassic(this EDokumentVerwendungszweck verwendungszweck)
        {
            // The `or` pattern returns true for exactly these eight members; every other value,
            // including unnamed casts, returns false, so a further classic purpose must be added
            // to this list to count.
            return verwendungszweck is EDokumentVerwendungszweck.Anlagenverwaltung
                or EDokumentVerwendungszweck.Instandhaltung_Definieren
                or EDokumentVerwendungszweck.Instandhaltung_Durchfuehren
                or EDokumentVerwendungszweck.Betriebsbuch
                or EDokumentVerwendungszweck.Ereignisliste
                or EDokumentVerwendungszweck.Teleserviceliste
                or EDokumentVerwendungszweck.Risikomanagement
                or EDokumentVerwendungszweck.Vertragsmanagement;
        }
    }
}
