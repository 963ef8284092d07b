/*
 * Buckets dashboard entries by age, from Today at 1 to Older at 5, rising with age.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Dashboard
{
    public enum EWhatsupDateGroups
    {
        Today = 1,
        Yesterday = 2,
        LastWeek = 3,
        LastMonth = 4,
        /// <summary>
        /// Älter als 1 Monat
        /// </summary>
        Older = 5
    }
}
