/*
 * Index adjustment kinds numbered 1 to 5; default zero matches none.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EIndexanpassungTyp
    {
        Zeitorientiert = 1,
        Punkteorientiert = 2,
        Statisch = 3,
        AutomatischUeberDreiMonateAlter = 4,
        Festlegung = 5,
    }
}
