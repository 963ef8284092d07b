/*
 * Task strategy kinds numbered 0 to 12 without gaps.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EAufgabeStrategieTyp
    {
        /// <summary>
        /// Unknown is 0, so an unset or default field reads as Unknown.
        /// </summary>
        Unknown = 0,
        Einmalig = 1,
        Zeitorientiert = 2,
        Zustandsorientiert = 3,
        ZeitUndZustandsorientiert = 4,
        Ereignisorientiert = 5,
        Massnahme = 6,
        Revision = 7,
        Referenz = 8,
        Alarmgesteuert = 9,
        Wartung = 10,
        Prüfung = 11,
        Überwachung = 12,
    }
}
