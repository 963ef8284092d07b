/*
 * Enumerates the kinds of recent change shown on the dashboard: task outcomes, limit-value
 * breaches, events, execution types, jobs and fault reports. Members up to 26 carry English
 * Description texts, but those from 27 on have none, so any Description-based label lookup must
 * handle a missing attribute. Several members are linked by comment to EEreignisTyp or
 * EAufgabeDurchfuehrungenTyp, yet their numbers differ from those enums. For example,
 * EreignisUnfall is 16 here while EEreignisTyp.Unfall is 1, so converting between them needs an
 * explicit mapping, not a cast.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Dashboard;

public enum ELetzteAenderungTyp
{
    [Description("One-time task")]
    EinmaligeAufgabe = 1,
    [Description("Measure")]
    Massnahme = 2,
    [Description("Document")]
    HatDokument = 3,
    [Description("No operation")]
    KeinBetrieb = 4,
    /// <summary>
    /// Value 5 is skipped before NichtOk and 8 before OkMassnahme, so not every number between 1
    /// and 49 is a defined member.
    /// </summary>
    [Description("Not OK")]
    NichtOk = 6,
    [Description("Not executed")]
    NichtAusgefuehrt = 7,
    [Description("OK (measure)")]
    OkMassnahme = 9,
    [Description("OK (remark)")]
    OkBemerkung = 10,
    [Description("Not OK (measure)")]
    NichtOkMassnahme = 11,
    /// <summary>
    /// These four limit-value members share their names with EGrenzwertStatus, but their numbers 12
    /// to 15 differ from that enum's 2 to 5.
    /// </summary>
    [Description("Limit value exceeded")]
    GrenzwertMaxUeberschritten = 12,
    [Description("Limit value undershot")]
    GrenzwertMinUnterschritten = 13,
    [Description("Limit value warning exceeded")]
    GrenzwertWarnungMaxUeberschritten = 14,
    [Description("Limit value warning undershot")]
    GrenzwertWarnungMinUnterschritten = 15,
    [Description("Event Accident")]
    EreignisUnfall = 16, /* follows EEreignisTyp */
    [Description("Event Interference")]
    EreignisStörung = 17, /* follows EEreignisTyp */
    /* Nr. 18 ohne Bedeutung wegen fehlender App-Ausprägung */
    [Description("Event Operational failure")]
    EreignisBetriebsausfall = 19, /* follows EEreignisTyp */
    /// <summary>
    /// Members 20 to 23 and 26 stand for task execution kinds; the trailing comments name the
    /// EAufgabeDurchfuehrungenTyp value each one is paired with.
    /// </summary>
    [Description("Condition-oriented execution")]
    DurchfuehrungenZustandsorientiert = 20, /* taskViewModel.TaskExecutionType == EAufgabeDurchfuehrungenTyp.Zustandsorientiert */
    [Description("Event-oriented execution")]
    DurchfuehrungenEreignisorientiert = 21, /* taskViewModel.TaskExecutionType == EAufgabeDurchfuehrungenTyp.Ereignisorientiert */
    [Description("One-time execution")]
    DurchfuehrungenEinmalige = 22, /* taskViewModel.TaskExecutionType == EAufgabeDurchfuehrungenTyp.Einmalige */
    [Description("Measure execution")]
    DurchfuehrungenMassnahmen = 23,
    [Description("Event Activity")]
    EreignisAktivität = 24, /* follows EEreignisTyp */
    [Description("Event Repair")]
    EreignisReparatur = 25, /* follows EEreignisTyp */
    [Description("Time and condition-oriented execution")]
    DurchfuehrungenZeitUndZustandsorientiert = 26, /* taskViewModel.TaskExecutionType == EAufgabeDurchfuehrungenTyp.ZeitUndZustandsorientiert */
    // Members of the dashboard's change feed (011 WhatsUp converters).
    AnlageStoerungsmeldung = 27,
    AnlageStoerungsmeldungMassnahmenbuch = 28,
    FehlermeldungErfasst = 29,
    JobAngenommen = 30,
    JobErledigt = 31,
    JobGestartet = 32,
    JobInUmsetzungStestet = 33,
    JobOffen = 34,
    JobStornierung = 35,
    LoggenMetaStoerungUeberschritten = 36,
    /// <summary>
    /// The Loggen and Logging pairs are separate members with different values, 36/37 and 38/39, so
    /// one spelling cannot stand in for the other.
    /// </summary>
    LoggenMetaVerfuegbarkeitUeberschritten = 37,
    LoggingMetaStoerungUeberschritten = 38,
    LoggingMetaVerfuegbarkeitUeberschritten = 39,
    MassnahmenbuchMassnahmenbucheintragNeu = 40,
    MassnahmenbuchMassnahmenbucheintragVerarbeitet = 41,
    MassnahmenbuchStoerungsmeldung = 42,
    NeueJobEinmaligeaufgabe = 43,
    NeueJobEreignisorientierungsaufgabe = 44,
    NeueJobZustandsorientierungsaufgabe = 45,
    NeueStoerungsmeldung = 46,
    NeuerJobStatus = 47,
    StoerungsmeldungVerarbeitet = 48,
    ZustandsorientierteAufgabeMonitoringintervall = 49,
}
