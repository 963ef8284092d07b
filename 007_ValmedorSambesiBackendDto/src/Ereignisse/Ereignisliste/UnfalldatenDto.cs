/*
 * Holds the accident details of one event: free-text descriptions, yes/no facts, and eighteen
 * injury counts split by person group and by light injury, serious injury or death. Only the
 * eighteen counts carry validation: each has Range(0, 99999) and is stored through
 * SetPropertyAndValidate, while every text and bool property uses SetProperty. The counts are
 * nullable and checked one by one; nothing here sums them or checks them against each other or
 * against IsMobilitaetEingeschraenkt.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class UnfalldatenDto : BindableBaseDto
{
    /// <summary>
    /// The string backing fields have no initializer, so every text property reads null until it is
    /// set.
    /// </summary>
    private string _einschraenkung;
    private string _verletzungen;
    private bool _isMobilitaetEingeschraenkt;
    /// <summary>
    /// Count backing fields default to null, meaning not entered; null is distinct from an entered
    /// 0.
    /// </summary>
    private int? _dritteLeichtverletzt;
    private int? _dritteSchwerverletzt;
    private int? _dritteTote;
    private int? _eingeschraenkteErwachseneLeichtverletzt;
    private int? _eingeschraenkteErwachseneSchwerverletzt;
    private int? _eingeschraenkteErwachseneTote;
    private string _entstandeneSchaeden;
    private int? _erwachseneLeichtverletzt;
    private int? _erwachseneSchwerverletzt;
    private int? _erwachseneTote;
    private int? _jugendlicheLeichtverletzt;
    private int? _jugendlicheSchwerverletzt;
    private int? _jugendlicheTote;
    private int? _kinderLeichtverletzt;
    private int? _kinderSchwerverletzt;
    private int? _kinderTote;
    private int? _personalLeichtverletzt;
    private int? _personalSchwerverletzt;
    private int? _personalTote;
    private string _personendaten;
    private bool _isPolizeiberichtErstellt;
    private bool _isUntersuchungsstelleInformiert;
    private string _verantwortlichePersonName;
    private string _verantwortlichePersonVorname;
    private string _witterung;
    
    /// <summary>
    /// Free text with no attributes, so any length or null is stored without a check.
    /// </summary>
    public string Einschraenkung
    {
        get => _einschraenkung;
        set => SetProperty(ref _einschraenkung, value);
    }

    /// <summary>
    /// Free-text injury description, independent of the numeric counts; text and counts can
    /// disagree without any check here.
    /// </summary>
    public string Verletzungen
    {
        get => _verletzungen;
        set => SetProperty(ref _verletzungen, value);
    }

    /// <summary>
    /// Stored through SetProperty; setting it does not require or alter the
    /// EingeschraenkteErwachsene counts.
    /// </summary>
    public bool IsMobilitaetEingeschraenkt
    {
        get => _isMobilitaetEingeschraenkt;
        set => SetProperty(ref _isMobilitaetEingeschraenkt, value);
    }

    /// <summary>
    /// RangeAttribute treats null as valid, so an empty count passes; 0 and 99999 pass, while -1
    /// and 100000 fail with the UnfalldatenAnzahlPersonenNotInRange message.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? DritteLeichtverletzt
    {
        get => _dritteLeichtverletzt;
        set => SetPropertyAndValidate(ref _dritteLeichtverletzt, value);
    }

    /// <summary>
    /// Shares the same range and message with every other count, so all eighteen report the same
    /// text when out of range.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? DritteSchwerverletzt
    {
        get => _dritteSchwerverletzt;
        set => SetPropertyAndValidate(ref _dritteSchwerverletzt, value);
    }

    /// <summary>
    /// Zero and null both pass the range check but differ in value: 0 records an entered none, null
    /// records nothing entered.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? DritteTote
    {
        get => _dritteTote;
        set => SetPropertyAndValidate(ref _dritteTote, value);
    }

    /// <summary>
    /// Each of these three counts is checked alone, so light 2, serious 0 and deaths null is a
    /// valid combination.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? EingeschraenkteErwachseneLeichtverletzt
    {
        get => _eingeschraenkteErwachseneLeichtverletzt;
        set => SetPropertyAndValidate(ref _eingeschraenkteErwachseneLeichtverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? EingeschraenkteErwachseneSchwerverletzt
    {
        get => _eingeschraenkteErwachseneSchwerverletzt;
        set => SetPropertyAndValidate(ref _eingeschraenkteErwachseneSchwerverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? EingeschraenkteErwachseneTote
    {
        get => _eingeschraenkteErwachseneTote;
        set => SetPropertyAndValidate(ref _eingeschraenkteErwachseneTote, value);
    }

    /// <summary>
    /// Free text for damage, stored via SetProperty with no length limit in this class.
    /// </summary>
    public string EntstandeneSchaeden
    {
        get => _entstandeneSchaeden;
        set => SetProperty(ref _entstandeneSchaeden, value);
    }

    /// <summary>
    /// No total property exists: Erwachsene light 3 and Kinder light 2 make 5 only if a caller adds
    /// the fields.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? ErwachseneLeichtverletzt
    {
        get => _erwachseneLeichtverletzt;
        set => SetPropertyAndValidate(ref _erwachseneLeichtverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? ErwachseneSchwerverletzt
    {
        get => _erwachseneSchwerverletzt;
        set => SetPropertyAndValidate(ref _erwachseneSchwerverletzt, value);
    }

    /// <summary>
    /// No bound links deaths to injuries: ErwachseneTote 4 with ErwachseneLeichtverletzt null
    /// passes every check here.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? ErwachseneTote
    {
        get => _erwachseneTote;
        set => SetPropertyAndValidate(ref _erwachseneTote, value);
    }

    /// <summary>
    /// Bounds hold per field: JugendlicheLeichtverletzt 99999 and JugendlicheSchwerverletzt 99999
    /// both pass even though together they exceed 99999.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? JugendlicheLeichtverletzt
    {
        get => _jugendlicheLeichtverletzt;
        set => SetPropertyAndValidate(ref _jugendlicheLeichtverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? JugendlicheSchwerverletzt
    {
        get => _jugendlicheSchwerverletzt;
        set => SetPropertyAndValidate(ref _jugendlicheSchwerverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? JugendlicheTote
    {
        get => _jugendlicheTote;
        set => SetPropertyAndValidate(ref _jugendlicheTote, value);
    }

    /// <summary>
    /// The lower bound 0 is inclusive, so 0 passes and a negative entry such as -1 fails.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? KinderLeichtverletzt
    {
        get => _kinderLeichtverletzt;
        set => SetPropertyAndValidate(ref _kinderLeichtverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? KinderSchwerverletzt
    {
        get => _kinderSchwerverletzt;
        set => SetPropertyAndValidate(ref _kinderSchwerverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? KinderTote
    {
        get => _kinderTote;
        set => SetPropertyAndValidate(ref _kinderTote, value);
    }

    /// <summary>
    /// These counts close the set of eighteen validated properties; a new count needs both the
    /// Range attribute and SetPropertyAndValidate to be checked like the rest.
    /// </summary>
    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? PersonalLeichtverletzt
    {
        get => _personalLeichtverletzt;
        set => SetPropertyAndValidate(ref _personalLeichtverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? PersonalSchwerverletzt
    {
        get => _personalSchwerverletzt;
        set => SetPropertyAndValidate(ref _personalSchwerverletzt, value);
    }

    [Range(0, 99999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto.UnfalldatenAnzahlPersonenNotInRange))]
    public int? PersonalTote
    {
        get => _personalTote;
        set => SetPropertyAndValidate(ref _personalTote, value);
    }

    /// <summary>
    /// Free-text person details, with no attribute and no validation; starts null.
    /// </summary>
    public string Personendaten
    {
        get => _personendaten;
        set => SetProperty(ref _personendaten, value);
    }

    /// <summary>
    /// The two report flags are independent bools starting false; neither requires the other or any
    /// text field.
    /// </summary>
    public bool IsPolizeiberichtErstellt
    {
        get => _isPolizeiberichtErstellt;
        set => SetProperty(ref _isPolizeiberichtErstellt, value);
    }

    public bool IsUntersuchungsstelleInformiert
    {
        get => _isUntersuchungsstelleInformiert;
        set => SetProperty(ref _isUntersuchungsstelleInformiert, value);
    }

    /// <summary>
    /// Surname and first name of the responsible person are stored apart; nothing here joins them
    /// or requires one when the other is set.
    /// </summary>
    public string VerantwortlichePersonName
    {
        get => _verantwortlichePersonName;
        set => SetProperty(ref _verantwortlichePersonName, value);
    }

    public string VerantwortlichePersonVorname
    {
        get => _verantwortlichePersonVorname;
        set => SetProperty(ref _verantwortlichePersonVorname, value);
    }

    /// <summary>
    /// Free-text weather note, stored through SetProperty like the other descriptions and starting
    /// null.
    /// </summary>
    public string Witterung
    {
        get => _witterung;
        set => SetProperty(ref _witterung, value);
    }
}
