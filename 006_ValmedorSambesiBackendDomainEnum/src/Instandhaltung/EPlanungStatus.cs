namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EPlanungStatus
    {
        Erstellt = 1,
        Geplant = 2,
        InBearbeitung = 3,
        Durchgefuehrt = 4,
        Visiert = 5,
        Abgeschlossen = 6,
    }

    public static class EPlanungStatusExtensions
    {
        /// <summary>
        /// Eine Planung kann bearbeitet werden, solange sie nicht durchgeführt ist.
        /// </summary>
        public static bool IsEditable(this EPlanungStatus planungStatus)
        {
            return planungStatus is EPlanungStatus.Erstellt or EPlanungStatus.Geplant or EPlanungStatus.InBearbeitung;
        }
    }
}
