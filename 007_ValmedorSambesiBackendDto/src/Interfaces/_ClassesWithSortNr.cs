/*
 * Small capability interfaces let shared code read or set calculated numbers, due dates, sort
 * numbers and status flags on any DTO that implements them. IDtoWithFaelligAm and
 * IDtoWithFaelligAmNullable declare the same member name, FaelligAm, as DateTime and DateTime?.
 * IVerschiebbareAufgabeDto adds task and node ids, a code and a name to the calculated task
 * number.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Interfaces;

public interface IDtoWithCalculatedAufgabenNummer
{
    string CalculatedAufgabenNummer { get; }
}

public interface IDtoWithCalculatedKnotenNummer
{
    string CalculatedKnotenNummer { get; }
}

public interface IDtoWithFaelligAm
{
    DateTime FaelligAm { get; set; }
}

public interface IDtoWithFaelligAmNullable
{
    DateTime? FaelligAm { get; set; }
}

public interface IDtoWithIntervallTypNullable
{
    string  IntervallTypBezeichnung { get; }
    int?    IntervallTypSortNr      { get; }
}

public interface IDtoWithAufgabeStrategieTypSortNr
{
    int AufgabeStrategieTypSortNr { get; set; }
}

public interface IDtoWithIsFaelligProperty
{
    bool IsFaellig { get; set; }
}

public interface IDtoWithIsGeloeschtProperty
{
    bool IsGeloescht { get; }
}

public interface IDtoWithIsAktivProperty
{
    bool IsAktiv { get; }
}

public interface IVerschiebbareAufgabeDto : IDtoWithCalculatedAufgabenNummer
{
    int AufgabeId { get; }
    int AnlageKnotenId { get; }
    string CalculatedAksCode { get; }
    string AufgabeBezeichnung { get; }
}

public interface IDtoWithPlanungEnddatum
{
    DateTime? PlanungEnddatum { get; set; }
}

public interface IDtoWithChecklistenTypAndSortNr
{
    /// <summary>
    /// The checklist type is paired with a settable sort number.
    /// </summary>
    EChecklistenTyp ChecklistenTyp { get; set; }
    int ChecklistenTypSortNr { get; set; }
}
