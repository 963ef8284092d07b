/*
 * Five-step likelihood scale from SehrGering = 1 to SehrHoch = 5.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Risikomanagement
{
    public enum EEintrittswahrscheinlichkeitTyp
    {
        SehrGering = 1,
        Gering = 2,
        Mittel = 3,
        Hoch = 4,
        SehrHoch = 5,
    }
}
