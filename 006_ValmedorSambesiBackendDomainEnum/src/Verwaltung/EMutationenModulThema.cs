using System.Diagnostics.CodeAnalysis;
// ReSharper disable CommentTypo

namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    // Mutation Modul Thema Enum
    // Hardcoded values, no implicit auto-increment of the value
    // since the same identifiers exists also in the Sambesi App SambesiApp/Helpers/AppSettings/ModuleHelper.cs
    public enum EMutationenModulThema
    {
        Prozessbeschreibung = 1,
        Instandhaltung = 2,
        Verwaltung = 3,
        Betriebsbuch = 4,
        Gis = 5,
        /// <summary>
        /// Value 6 is unused and Benutzerverwaltung sits at 990. The app relies on these exact
        /// numbers, so don't fill the gaps or renumber.
        /// </summary>
        Dokumente = 7,
        Ersatzteilmanagement = 8,
        Ereignisse = 9,
        PistenRettungsdienst = 10,
        Risikomanagement = 11,
        Vertragsmanagement = 12,
        Benutzerverwaltung = 990
    }
}
