using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    /// <summary>
    /// Hinweis: Im UserRolleScript werden die Enum-Werte für die bestehenden Datenbankeinträge als Konstanten fest verdrahtet.
    /// Bei einer Änderung muss auch der Script entsprechend angepasst werden!
    /// </summary>
    public enum EBenutzerRollenTyp
    {
        Administrator = 1,
        Benutzer = 2,
        TechnischerLeiter = 3,
        SachbearbeiterTechnischerLeiter = 4,
        Webservice = 5,
        Tecdok_User = 6,
        Normal = 7,
        User = 8,
        Programmierer = 9,
        Vertrieb = 10,
    }

    public static class EBenutzerRollenTypExtensions
    {
        /// <summary>
        /// Administrator and Webservice users may be edited only when canWriteAdminUsers is set.
        /// Any undefined value, such as a cast 0, returns false.
        /// </summary>
        public static bool CanModifyBenutzerMitRolle(this EBenutzerRollenTyp rolle, bool canWriteAdminUsers)
        {
            switch (rolle)
            {
                case EBenutzerRollenTyp.Administrator:
                    return canWriteAdminUsers;

                case EBenutzerRollenTyp.Benutzer:
                case EBenutzerRollenTyp.TechnischerLeiter:
                case EBenutzerRollenTyp.SachbearbeiterTechnischerLeiter:
                    return true;

                case EBenutzerRollenTyp.Webservice:
                    return canWriteAdminUsers;

                default:
                    return false;
            }
        }
    }
}
