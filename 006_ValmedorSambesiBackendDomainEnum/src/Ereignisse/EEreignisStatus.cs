/*
 * Lifecycle states of an event, Neu, InBearbeitung and Erledigt, numbered 1 to 3 with English
 * display labels.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Ereignisse
{
    public enum EEreignisStatus
    {
        [Description("New")]
        Neu = 1,
        [Description("In progress")]
        InBearbeitung = 2,
        [Description("Done")]
        Erledigt = 3
    }
}
