/*
 * Holds the settings module's localization keys as string constants, so code refers to a key by
 * member instead of by a literal. Each value comes from nameof, so it always equals its own
 * identifier. Renaming a constant therefore also renames the key it looks up.
 */
namespace Valmedor.SambesiDesktop.Modules.Einstellungen.strings
{
    /// <summary>
    /// Keys the code names as members (nameof(LocEinstellungen.X) or LocEinstellungen.X); each constant is its key.
    /// </summary>
    public partial class LocEinstellungen
    {
        /// <summary>
        /// The dialog keys come in singular and plural variants, for example
        /// DialogMessageDeleteBenutzer and DialogMessageDeleteMehrereBenutzer, and callers choose
        /// the key themselves.
        /// </summary>
        public const string DialogMessageDeleteBenutzer = nameof(DialogMessageDeleteBenutzer);
        public const string DialogMessageDeleteMaterial = nameof(DialogMessageDeleteMaterial);
        public const string DialogMessageDeleteMehrereBenutzer = nameof(DialogMessageDeleteMehrereBenutzer);
        public const string DialogMessageDeleteMehrereMaterialien = nameof(DialogMessageDeleteMehrereMaterialien);
        public const string DialogMessageNichtAlleBenutzerKonntenGeloeschtWerden = nameof(DialogMessageNichtAlleBenutzerKonntenGeloeschtWerden);
        public const string DialogMessageNichtAlleBenutzerKonntenMitMicrosoftLoginVerknuepftWerden = nameof(DialogMessageNichtAlleBenutzerKonntenMitMicrosoftLoginVerknuepftWerden);
        public const string DialogMessageNichtAlleMaterialienKonntenGeloeschtWerden = nameof(DialogMessageNichtAlleMaterialienKonntenGeloeschtWerden);
        public const string DialogMessageNichtAlleMicrosoftLoginVerknuepfungenKonntenEntferntWerden = nameof(DialogMessageNichtAlleMicrosoftLoginVerknuepfungenKonntenEntferntWerden);
        public const string HeaderBetraege = nameof(HeaderBetraege);
        public const string HeaderBetraegeWithCount = nameof(HeaderBetraegeWithCount);
        public const string TitelEntschaedigungsvorlageBearbeiten = nameof(TitelEntschaedigungsvorlageBearbeiten);
        public const string TitelIndexBearbeiten = nameof(TitelIndexBearbeiten);
        public const string TitelNeueEntschaedigungsvorlage = nameof(TitelNeueEntschaedigungsvorlage);
        public const string TitelNeuerIndex = nameof(TitelNeuerIndex);
    }
}
