/*
 * Eight cases with implicit values 0 to 7, so inserting or reordering cases changes the numeric
 * value of every later member.
 */
namespace Valmedor.SambesiDesktop.Core.Enums
{
    public enum EMutationAnzeigeTyp
    {
        AufgabeDefinition,
        Benutzer,
        AnlageKnoten,
        BetriebsbuchEintrag,
        Ereignis,
        SubmodulMutationen,
        ErsatzteilDefinition,
        Kontakt

    }
}
