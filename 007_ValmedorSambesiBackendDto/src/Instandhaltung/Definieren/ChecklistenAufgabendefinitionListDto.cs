using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Domain.Enums;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;


namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

/// <summary>
/// One row of the task definition grid. Several JsonIgnore aliases map the row onto the shared
/// interfaces without changing the JSON.
/// </summary>
public class ChecklistenAufgabendefinitionListDto : ListBaseDto, IIdDto, IDtoWithIsAktivProperty, IDtoWithFaelligAmNullable, IDtoWithIntervallTypNullable, IVerschiebbareAufgabeDto, IDtoWithCalculatedAufgabenNummer
{
    /// <summary>
    /// Settable key; Id and AufgabeId only mirror it, so changing JobId changes both.
    /// </summary>
    public int      JobId                     { get; set; } 
    [JsonIgnore]
    public int      Id                        => JobId;   // necessary for save procedure (ISaveResultsDto needs ItemId)
    [JsonIgnore]
    public int      AufgabeId                 => JobId; 
    public string   Bezeichnung               { get; set; } // wird wenn IsGuiIndividuell = false ist ist von der DB aus der m_aufgabe_standard geholt
    [JsonIgnore]
    public string   AufgabeBezeichnung        => Bezeichnung;  // necessary for move, copy, delete objects
    public string   BezeichnungStandard       { get; set; } // name der AufgabenVorlage
    public string   Anlage                    { get; set; }
    public int      AnlageKnotenId            { get; set; }
    public int?     AnlageId                  { get; set; }
    public double   InternerAufwandGeplant    { get; set; }
    public double   MaterialkostenGeplant     { get; set; }
    public double   ExterneKostenGeplant      { get; set; }
    [KindUnspecified]
    public DateTime? FaelligAm                 { get; set; } 
    public string   Hilfetext                 { get; set; } // wird wenn IsGuiIndividuell = false ist ist von der DB aus der m_aufgabe_standard geholt
    public string   HilfetextStandard         { get; set; } 
    public string   AusfuehrenDurch           { get; set; }
    public int?     InitRevision              { get; set; } // null oder die Nummer der letzen Revision, wenn die Aufgabe mal eine Revisionsaufgabe war (als Herkunft: Revisionsplan)
    public string?  IntervallTypBezeichnung   { get; set; }
    public int?     IntervallTypSortNr        { get; set; }
    public string   CalculatedAksCode         { get; set; }
    public string   AnlageKnotenBezeichnung   { get; set; }
    public string   JobTypBezeichnung         { get; set; }
    public string   JobHerkunft               { get; set; }
    public string   JobStrategieTypBezeichnung { get; set; }
    public EAufgabeStrategieTyp? JobStrategieTypId { get; set; }

    /// <summary>
    /// CalculatedAufgabenNummer below reads this value for the IDtoWithCalculatedAufgabenNummer
    /// interface.
    /// </summary>
    public string   CalculatedJobNummer { get; set; }

    [JsonIgnore]
    public string CalculatedAufgabenNummer => CalculatedJobNummer;

    public bool     HatDokumente               { get; set; }
    public bool     HatMesswerte               { get; set; }
    public string   Ort                        { get; set; }

    /// <summary>
    /// IsAktiv mirrors this value for IDtoWithIsAktivProperty and is not serialized.
    /// </summary>
    public bool Aktiv { get; set; }

    [JsonIgnore]
    public bool IsAktiv => Aktiv;

    // aus w_revisionsplan_aufgaben_definition.Reihenfolge (bei Revisionsplänen) bzw. m_aufgabe.n_reihenfolge (sonst, z.B. auch bei Plänen in Revision)
    // (Achtung: Z.B. für ein Import-Mapping "irgendwas-reihenfolge->n_reihenfolge" kann es nicht genutzt werden, da die Werte reihenfolgeDto ebenfalls leer sind und in DB überschrieben würden!
    public int Reihenfolge { get; set; }

    // aus m_aufgabe_dienst
    public string? Dienste { get; set; }               // für OneColumn Columns ist ein Getter erforderlich
    [KindUnspecified]
    public DateTime? LetzteAusfuehrung { get; set; }

    public bool VorBetriebssaison { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public bool IsInZweiterIteration { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public bool? IsRevisionsaufgabe { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public string? Prozesse { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public bool HatErsatzteile { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public bool NachBetriebssaison { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public bool IsFremdarbeit { get; set; } // für OneColumn Columns ist ein Getter erforderlich
    public string?  JobKennung { get; set; }

    [KindUnspecified]
    public DateTime? ErfasstAm { get; set; }
    
    public string? ErfasstVon { get; set; }
}
