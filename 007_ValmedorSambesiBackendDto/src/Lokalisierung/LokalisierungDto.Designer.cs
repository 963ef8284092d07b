namespace Valmedor.SambesiBackend.Dto.Lokalisierung {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der Option /str erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class LokalisierungDto {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LokalisierungDto() {
        }

        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valmedor.SambesiBackend.Dto.Lokalisierung.LokalisierungDto", typeof(LokalisierungDto).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }

            set {
                resourceCulture = value;
            }
        }
        
        public static string AlleXJahreUngueltigerWert {
            get {
                return ResourceManager.GetString("AlleXJahreUngueltigerWert", resourceCulture);
            }
        }
        
        public static string AnlageKnotenIdGroesserAls0 {
            get {
                return ResourceManager.GetString("AnlageKnotenIdGroesserAls0", resourceCulture);
            }
        }
        
        public static string AnzahlNachkommastellenErforderlich {
            get {
                return ResourceManager.GetString("AnzahlNachkommastellenErforderlich", resourceCulture);
            }
        }
        
        public static string AufgabenbezeichnungErforderlich {
            get {
                return ResourceManager.GetString("AufgabenbezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string AufgabeNummerNotInRange {
            get {
                return ResourceManager.GetString("AufgabeNummerNotInRange", resourceCulture);
            }
        }
        
        public static string AusgefuehrtAmRequired {
            get {
                return ResourceManager.GetString("AusgefuehrtAmRequired", resourceCulture);
            }
        }
        
        public static string AusgefuehrtDurchRequired {
            get {
                return ResourceManager.GetString("AusgefuehrtDurchRequired", resourceCulture);
            }
        }
        
        public static string BetragBiggerThanZero {
            get {
                return ResourceManager.GetString("BetragBiggerThanZero", resourceCulture);
            }
        }
        
        public static string BetragIsRequired {
            get {
                return ResourceManager.GetString("BetragIsRequired", resourceCulture);
            }
        }
        
        public static string BezeichnungErforderlich {
            get {
                return ResourceManager.GetString("BezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string BezogeneMengePositiv {
            get {
                return ResourceManager.GetString("BezogeneMengePositiv", resourceCulture);
            }
        }
        
        public static string BezogenerBetragPositiv {
            get {
                return ResourceManager.GetString("BezogenerBetragPositiv", resourceCulture);
            }
        }
        
        public static string DateTimeKindLocalNotAllowed {
            get {
                return ResourceManager.GetString("DateTimeKindLocalNotAllowed", resourceCulture);
            }
        }
        
        public static string DateTimeKindUtcNotAllowed {
            get {
                return ResourceManager.GetString("DateTimeKindUtcNotAllowed", resourceCulture);
            }
        }
        
        public static string EffektiverBetragPositiv {
            get {
                return ResourceManager.GetString("EffektiverBetragPositiv", resourceCulture);
            }
        }
        
        public static string EffektiverBetragZuGross {
            get {
                return ResourceManager.GetString("EffektiverBetragZuGross", resourceCulture);
            }
        }
        
        public static string EnddatumErforderlich {
            get {
                return ResourceManager.GetString("EnddatumErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungEntschaedigungsgeberErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungEntschaedigungsgeberErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungEntschaedigungsnehmerErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungEntschaedigungsnehmerErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungEntschaedigungTypErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungEntschaedigungTypErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungsvorlageBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungsvorlageBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungsvorlageBezeichnungZuLang {
            get {
                return ResourceManager.GetString("EntschaedigungsvorlageBezeichnungZuLang", resourceCulture);
            }
        }
        
        public static string EntschaedigungsvorlageErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungsvorlageErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungsvorlageIdErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungsvorlageIdErforderlich", resourceCulture);
            }
        }
        
        public static string EntschaedigungsVorlageIdIsRequired {
            get {
                return ResourceManager.GetString("EntschaedigungsVorlageIdIsRequired", resourceCulture);
            }
        }
        
        public static string EntschaedigungWiederholungErforderlich {
            get {
                return ResourceManager.GetString("EntschaedigungWiederholungErforderlich", resourceCulture);
            }
        }
        
        public static string ErinnerungVorVertragsablaufIsRequired {
            get {
                return ResourceManager.GetString("ErinnerungVorVertragsablaufIsRequired", resourceCulture);
            }
        }
        
        public static string ErinnerungVorVertragsablaufNotInRange {
            get {
                return ResourceManager.GetString("ErinnerungVorVertragsablaufNotInRange", resourceCulture);
            }
        }
        
        public static string ExterneKostenEffektivOutOfRange {
            get {
                return ResourceManager.GetString("ExterneKostenEffektivOutOfRange", resourceCulture);
            }
        }
        
        public static string ExterneKostenGeplantOutOfRange {
            get {
                return ResourceManager.GetString("ExterneKostenGeplantOutOfRange", resourceCulture);
            }
        }
        
        public static string FeldXUngueltig {
            get {
                return ResourceManager.GetString("FeldXUngueltig", resourceCulture);
            }
        }
        
        public static string FeldZuLang {
            get {
                return ResourceManager.GetString("FeldZuLang", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungAnpassungBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungAnpassungBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungGenutzteFlaecheBereich {
            get {
                return ResourceManager.GetString("FinanzabwicklungGenutzteFlaecheBereich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungGenutzteFlaecheErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungGenutzteFlaecheErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandAktuelleAbwicklungDatumBereich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandAktuelleAbwicklungDatumBereich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandAktuelleAbwicklungDatumErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandAktuelleAbwicklungDatumErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandAktuelleAbwicklungWertBereich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandAktuelleAbwicklungWertBereich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandAktuelleAbwicklungWertErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandAktuelleAbwicklungWertErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandStartDatumBereich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandStartDatumBereich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandStartDatumErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandStartDatumErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandStartWertBereich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandStartWertBereich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungIndexstandStartWertErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungIndexstandStartWertErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungPreisProFlaecheErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungPreisProFlaecheErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungVereinbarteFlaecheErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungVereinbarteFlaecheErforderlich", resourceCulture);
            }
        }
        
        public static string FinanzabwicklungVertragsindexErforderlich {
            get {
                return ResourceManager.GetString("FinanzabwicklungVertragsindexErforderlich", resourceCulture);
            }
        }
        
        public static string GemeindeBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("GemeindeBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string GemeindeBezeichnungZuLang {
            get {
                return ResourceManager.GetString("GemeindeBezeichnungZuLang", resourceCulture);
            }
        }
        
        public static string GemeindeNummerZuLang {
            get {
                return ResourceManager.GetString("GemeindeNummerZuLang", resourceCulture);
            }
        }
        
        public static string GueltigAbIsRequired {
            get {
                return ResourceManager.GetString("GueltigAbIsRequired", resourceCulture);
            }
        }
        
        public static string IndexBezeichnungZuLang {
            get {
                return ResourceManager.GetString("IndexBezeichnungZuLang", resourceCulture);
            }
        }
        
        public static string IndexKurzbezeichnungErforderlich {
            get {
                return ResourceManager.GetString("IndexKurzbezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string IndexKurzbezeichnungZuLang {
            get {
                return ResourceManager.GetString("IndexKurzbezeichnungZuLang", resourceCulture);
            }
        }
        
        public static string IndexStartjahrBereich {
            get {
                return ResourceManager.GetString("IndexStartjahrBereich", resourceCulture);
            }
        }
        
        public static string IndexStartjahrErforderlich {
            get {
                return ResourceManager.GetString("IndexStartjahrErforderlich", resourceCulture);
            }
        }
        
        public static string IndexWertDatumBereich {
            get {
                return ResourceManager.GetString("IndexWertDatumBereich", resourceCulture);
            }
        }
        
        public static string IndexWertDatumErforderlich {
            get {
                return ResourceManager.GetString("IndexWertDatumErforderlich", resourceCulture);
            }
        }
        
        public static string IndexWertIndexIdErforderlich {
            get {
                return ResourceManager.GetString("IndexWertIndexIdErforderlich", resourceCulture);
            }
        }
        
        public static string IndexWertWertBereich {
            get {
                return ResourceManager.GetString("IndexWertWertBereich", resourceCulture);
            }
        }
        
        public static string IndexWertWertErforderlich {
            get {
                return ResourceManager.GetString("IndexWertWertErforderlich", resourceCulture);
            }
        }
        
        public static string InitRevisionUngueltigerWert {
            get {
                return ResourceManager.GetString("InitRevisionUngueltigerWert", resourceCulture);
            }
        }
        
        public static string InternerAufwandEffektivOutOfRange {
            get {
                return ResourceManager.GetString("InternerAufwandEffektivOutOfRange", resourceCulture);
            }
        }
        
        public static string InternerAufwandGeplantOutOfRange {
            get {
                return ResourceManager.GetString("InternerAufwandGeplantOutOfRange", resourceCulture);
            }
        }
        
        public static string IntervallSubTypNichtGefunden {
            get {
                return ResourceManager.GetString("IntervallSubTypNichtGefunden", resourceCulture);
            }
        }
        
        public static string IntervallTypNichtGefunden {
            get {
                return ResourceManager.GetString("IntervallTypNichtGefunden", resourceCulture);
            }
        }
        
        public static string JahreBitmaskUngueltigeLaenge {
            get {
                return ResourceManager.GetString("JahreBitmaskUngueltigeLaenge", resourceCulture);
            }
        }
        
        public static string KontaktArtBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("KontaktArtBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string KontaktArtBezeichnungZuLang {
            get {
                return ResourceManager.GetString("KontaktArtBezeichnungZuLang", resourceCulture);
            }
        }
        
        public static string KontaktBezeichnungZuLang {
            get {
                return ResourceManager.GetString("KontaktBezeichnungZuLang", resourceCulture);
            }
        }
        
        public static string KontaktEmailNichtGueltig {
            get {
                return ResourceManager.GetString("KontaktEmailNichtGueltig", resourceCulture);
            }
        }
        
        public static string KontaktKontaktFormTypIdErforderlich {
            get {
                return ResourceManager.GetString("KontaktKontaktFormTypIdErforderlich", resourceCulture);
            }
        }
        
        public static string KontaktMobileNichtGueltig {
            get {
                return ResourceManager.GetString("KontaktMobileNichtGueltig", resourceCulture);
            }
        }
        
        public static string KontaktPlzZuLang {
            get {
                return ResourceManager.GetString("KontaktPlzZuLang", resourceCulture);
            }
        }
        
        public static string KontaktTelefonnummerNichtGueltig {
            get {
                return ResourceManager.GetString("KontaktTelefonnummerNichtGueltig", resourceCulture);
            }
        }
        
        public static string LinkBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("LinkBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string LinkUrlErforderlich {
            get {
                return ResourceManager.GetString("LinkUrlErforderlich", resourceCulture);
            }
        }
        
        public static string MaterialkostenEffektivOutOfRange {
            get {
                return ResourceManager.GetString("MaterialkostenEffektivOutOfRange", resourceCulture);
            }
        }
        
        public static string MaterialkostenGeplantOutOfRange {
            get {
                return ResourceManager.GetString("MaterialkostenGeplantOutOfRange", resourceCulture);
            }
        }
        
        public static string MessdatenMessdatenValueNotInRange {
            get {
                return ResourceManager.GetString("MessdatenMessdatenValueNotInRange", resourceCulture);
            }
        }
        
        public static string MessdatenMessdatumErforderlich {
            get {
                return ResourceManager.GetString("MessdatenMessdatumErforderlich", resourceCulture);
            }
        }
        
        public static string MessdatenMesswertIdGroesserAls0 {
            get {
                return ResourceManager.GetString("MessdatenMesswertIdGroesserAls0", resourceCulture);
            }
        }
        
        public static string MesswertBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("MesswertBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string MesswertDurchfuehrungMesswertOutOfRange {
            get {
                return ResourceManager.GetString("MesswertDurchfuehrungMesswertOutOfRange", resourceCulture);
            }
        }
        
        public static string MesswertGrenzwertMaxValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertGrenzwertMaxValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertGrenzwertMinValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertGrenzwertMinValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertGrenzwertWarnungMaxValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertGrenzwertWarnungMaxValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertGrenzwertWarnungMinValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertGrenzwertWarnungMinValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertIdGroesserAls0 {
            get {
                return ResourceManager.GetString("MesswertIdGroesserAls0", resourceCulture);
            }
        }
        
        public static string MesswertRegelAlle {
            get {
                return ResourceManager.GetString("MesswertRegelAlle", resourceCulture);
            }
        }
        
        public static string MesswertRegelGrenzwertMaxValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertRegelGrenzwertMaxValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertRegelGrenzwertMinValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertRegelGrenzwertMinValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertRegelIntervallValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertRegelIntervallValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertRegelMesswertNachInstandhaltungValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertRegelMesswertNachInstandhaltungValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertRegelMinMax {
            get {
                return ResourceManager.GetString("MesswertRegelMinMax", resourceCulture);
            }
        }
        
        public static string MesswertRegelSollwertValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertRegelSollwertValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertSkalaMaxValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertSkalaMaxValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertSkalaMinValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertSkalaMinValueNotInRange", resourceCulture);
            }
        }
        
        public static string MesswertSollwertValueNotInRange {
            get {
                return ResourceManager.GetString("MesswertSollwertValueNotInRange", resourceCulture);
            }
        }
        
        public static string Min1MesswertRegelErforderlich {
            get {
                return ResourceManager.GetString("Min1MesswertRegelErforderlich", resourceCulture);
            }
        }
        
        public static string Min1VertragspartnerErfoderlich {
            get {
                return ResourceManager.GetString("Min1VertragspartnerErfoderlich", resourceCulture);
            }
        }
        
        public static string MonateBitmaskUngueltigeLaenge {
            get {
                return ResourceManager.GetString("MonateBitmaskUngueltigeLaenge", resourceCulture);
            }
        }
        
        public static string MonatstageBitmaskUngueltigeLaenge {
            get {
                return ResourceManager.GetString("MonatstageBitmaskUngueltigeLaenge", resourceCulture);
            }
        }
        
        public static string NurAnlageteilKomponentengruppeKomponenteErlaubt {
            get {
                return ResourceManager.GetString("NurAnlageteilKomponentengruppeKomponenteErlaubt", resourceCulture);
            }
        }
        
        public static string ParentIdErforderlich {
            get {
                return ResourceManager.GetString("ParentIdErforderlich", resourceCulture);
            }
        }
        
        public static string PreisProFlaecheBereich {
            get {
                return ResourceManager.GetString("PreisProFlaecheBereich", resourceCulture);
            }
        }
        
        public static string ReihenfolgeErforderlich {
            get {
                return ResourceManager.GetString("ReihenfolgeErforderlich", resourceCulture);
            }
        }
        
        public static string ReihenfolgeNotInRange {
            get {
                return ResourceManager.GetString("ReihenfolgeNotInRange", resourceCulture);
            }
        }
        
        public static string RisikoAnlageKnotenIdErforderlich {
            get {
                return ResourceManager.GetString("RisikoAnlageKnotenIdErforderlich", resourceCulture);
            }
        }
        
        public static string RisikoRisikostatusErforderlich {
            get {
                return ResourceManager.GetString("RisikoRisikostatusErforderlich", resourceCulture);
            }
        }
        
        public static string RisikoTitelErforderlich {
            get {
                return ResourceManager.GetString("RisikoTitelErforderlich", resourceCulture);
            }
        }
        
        public static string StartdatumErforderlich {
            get {
                return ResourceManager.GetString("StartdatumErforderlich", resourceCulture);
            }
        }
        
        public static string VereinbarteFlaecheBereich {
            get {
                return ResourceManager.GetString("VereinbarteFlaecheBereich", resourceCulture);
            }
        }
        
        public static string VereinbarteMengePositiv {
            get {
                return ResourceManager.GetString("VereinbarteMengePositiv", resourceCulture);
            }
        }
        
        public static string VereinbarterBetragPositiv {
            get {
                return ResourceManager.GetString("VereinbarterBetragPositiv", resourceCulture);
            }
        }
        
        public static string VertragBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("VertragBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string VertragDauerTypErforderlich {
            get {
                return ResourceManager.GetString("VertragDauerTypErforderlich", resourceCulture);
            }
        }
        
        public static string VertragErinnerungVorVertragsablaufErforderlich {
            get {
                return ResourceManager.GetString("VertragErinnerungVorVertragsablaufErforderlich", resourceCulture);
            }
        }
        
        public static string VertragIndexanpassungIntervallBereich {
            get {
                return ResourceManager.GetString("VertragIndexanpassungIntervallBereich", resourceCulture);
            }
        }
        
        public static string VertragIndexanpassungLetztesDatumBereich {
            get {
                return ResourceManager.GetString("VertragIndexanpassungLetztesDatumBereich", resourceCulture);
            }
        }
        
        public static string VertragIndexErforderlich {
            get {
                return ResourceManager.GetString("VertragIndexErforderlich", resourceCulture);
            }
        }
        
        public static string VertragIndexstandStartdatumBereich {
            get {
                return ResourceManager.GetString("VertragIndexstandStartdatumBereich", resourceCulture);
            }
        }
        
        public static string VertragMandantErforderlich {
            get {
                return ResourceManager.GetString("VertragMandantErforderlich", resourceCulture);
            }
        }
        
        public static string VertragNummerZuLang {
            get {
                return ResourceManager.GetString("VertragNummerZuLang", resourceCulture);
            }
        }
        
        public static string VertragsabschlussErforderlich {
            get {
                return ResourceManager.GetString("VertragsabschlussErforderlich", resourceCulture);
            }
        }
        
        public static string VertragVertragsartErforderlich {
            get {
                return ResourceManager.GetString("VertragVertragsartErforderlich", resourceCulture);
            }
        }
        
        public static string WeblinkOhneProtokoll {
            get {
                return ResourceManager.GetString("WeblinkOhneProtokoll", resourceCulture);
            }
        }
        
        public static string WochentageBitmaskUngueltigeLaenge {
            get {
                return ResourceManager.GetString("WochentageBitmaskUngueltigeLaenge", resourceCulture);
            }
        }
    }
}
