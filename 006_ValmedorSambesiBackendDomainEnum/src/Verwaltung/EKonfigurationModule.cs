/*
 * Configurable modules numbered 1 to 5, four DbModul entries then Mobile.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public enum EKonfigurationModule
    {
        DbModulInstandhaltung = 1,
        DbModulVertragsmanagement = 2,
        DbModulRisikomanagement = 3,
        DbModulVerwaltung = 4,
        Mobile = 5,
    }
}
