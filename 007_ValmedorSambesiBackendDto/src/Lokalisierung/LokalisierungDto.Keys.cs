/*
 * Exposes localized validation texts as public static string properties, each looking up one fixed
 * resource key through the class's ResourceManager and resourceCulture. A DTO attribute names a
 * property here through ErrorMessageResourceType = typeof(LokalisierungDto) and
 * ErrorMessageResourceName, and DataAnnotations reads that property by reflection when it builds
 * the error message, so each named property must stay public, static and of type string. Nothing
 * is cached: every read performs a new lookup, so the text follows whatever resourceCulture and
 * the resources hold at that moment.
 */
namespace Valmedor.SambesiBackend.Dto.Lokalisierung {
    // Keys that the DTOs name in their validation attributes and that LokalisierungDto.Designer.cs lacks.
    public partial class LokalisierungDto {
        
        /// <summary>
        /// The key literal must match the resource entry name exactly; ResourceManager compares
        /// names case-sensitively unless its IgnoreCase is set.
        /// </summary>
        public static string DateTimeKindOnlyUtcAllowed {
            get {
                return ResourceManager.GetString("DateTimeKindOnlyUtcAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key literal are written separately, so renaming one does not
        /// rename the other; attributes using nameof follow the property, while the lookup follows
        /// the literal.
        /// </summary>
        public static string AnzahlFahrtenBereich {
            get {
                return ResourceManager.GetString("AnzahlFahrtenBereich", resourceCulture);
            }
        }
        
        public static string AnzahlPersonenHinabBereich {
            get {
                return ResourceManager.GetString("AnzahlPersonenHinabBereich", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from AnzahlPersonenHinabBereich above: each reads its own resource entry.
        /// </summary>
        public static string AnzahlPersonenHinaufBereich {
            get {
                return ResourceManager.GetString("AnzahlPersonenHinaufBereich", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct key from UnfalldatenAnzahlPersonenNotInRange further down; an attribute must
        /// name the one it means.
        /// </summary>
        public static string AnzahlPersonenValueNotInRange {
            get {
                return ResourceManager.GetString("AnzahlPersonenValueNotInRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the current thread's CurrentUICulture.
        /// </summary>
        public static string AuftraggeberBezeichnungZuLang {
            get {
                return ResourceManager.GetString("AuftraggeberBezeichnungZuLang", resourceCulture);
            }
        }
        
        /// <summary>
        /// If neither the requested culture nor its fallback cultures hold this key, GetString
        /// returns null instead of throwing.
        /// </summary>
        public static string BenutzerBenutzernameErforderlich {
            get {
                return ResourceManager.GetString("BenutzerBenutzernameErforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup walks from the specific culture to its neutral parent and then to the neutral
        /// resources, returning the first match.
        /// </summary>
        public static string BenutzerEmailNichtGueltig {
            get {
                return ResourceManager.GetString("BenutzerEmailNichtGueltig", resourceCulture);
            }
        }
        
        public static string BenutzerKennwortHashNichtGueltig {
            get {
                return ResourceManager.GetString("BenutzerKennwortHashNichtGueltig", resourceCulture);
            }
        }
        
        public static string BenutzerRolleNichtGueltig {
            get {
                return ResourceManager.GetString("BenutzerRolleNichtGueltig", resourceCulture);
            }
        }
        
        public static string BenutzerSpracheIdErforderlich {
            get {
                return ResourceManager.GetString("BenutzerSpracheIdErforderlich", resourceCulture);
            }
        }
        
        public static string BereichBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("BereichBezeichnungErforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of two Betriebsbuch keys; both end in BezeichnungErforderlich and differ only in the
        /// middle word, each with its own entry.
        /// </summary>
        public static string BetriebsbuchAuftraggeberBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("BetriebsbuchAuftraggeberBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string BetriebsbuchMaterialBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("BetriebsbuchMaterialBezeichnungErforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetriebsunterbruchBisBereich and BetriebsunterbruchVonBereich differ by one word but
        /// read separate entries.
        /// </summary>
        public static string BetriebsunterbruchBisBereich {
            get {
                return ResourceManager.GetString("BetriebsunterbruchBisBereich", resourceCulture);
            }
        }
        
        public static string BetriebsunterbruchVonBereich {
            get {
                return ResourceManager.GetString("BetriebsunterbruchVonBereich", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomZahlValueNotInRange and the other ValueNotInRange keys, AnzahlPersonen and
        /// TransportierteLast, each read a separate entry.
        /// </summary>
        public static string CustomZahlValueNotInRange {
            get {
                return ResourceManager.GetString("CustomZahlValueNotInRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a key means adding a resource entry of the same name for each culture; otherwise
        /// that culture falls back to its parent or the lookup returns null.
        /// </summary>
        public static string DatensatzDatumIsRequired {
            get {
                return ResourceManager.GetString("DatensatzDatumIsRequired", resourceCulture);
            }
        }
        
        public static string DokumentBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("DokumentBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string DurchfuehrungErsatzteilMengeEffektivOutOfRange {
            get {
                return ResourceManager.GetString("DurchfuehrungErsatzteilMengeEffektivOutOfRange", resourceCulture);
            }
        }
        
        public static string EintragsdatumUngueltig {
            get {
                return ResourceManager.GetString("EintragsdatumUngueltig", resourceCulture);
            }
        }
        
        /// <summary>
        /// EntryDateNotSpecified and EventDateNotSpecified share a suffix, not an entry; each
        /// resolves on its own.
        /// </summary>
        public static string EntryDateNotSpecified {
            get {
                return ResourceManager.GetString("EntryDateNotSpecified", resourceCulture);
            }
        }
        
        public static string EreignisTelefonnummerNichtGueltig {
            get {
                return ResourceManager.GetString("EreignisTelefonnummerNichtGueltig", resourceCulture);
            }
        }
        
        public static string EreignisgruppeBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("EreignisgruppeBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string EreignisgruppeUngueltig {
            get {
                return ResourceManager.GetString("EreignisgruppeUngueltig", resourceCulture);
            }
        }
        
        public static string ErsatzteilMengeGeplantOutOfRange {
            get {
                return ResourceManager.GetString("ErsatzteilMengeGeplantOutOfRange", resourceCulture);
            }
        }
        
        public static string EventDateNotSpecified {
            get {
                return ResourceManager.GetString("EventDateNotSpecified", resourceCulture);
            }
        }
        
        public static string EventTypeNotSpecified {
            get {
                return ResourceManager.GetString("EventTypeNotSpecified", resourceCulture);
            }
        }
        
        public static string GenutzteMengeBereich {
            get {
                return ResourceManager.GetString("GenutzteMengeBereich", resourceCulture);
            }
        }
        
        public static string KeineAufgabenAusgewaehlt {
            get {
                return ResourceManager.GetString("KeineAufgabenAusgewaehlt", resourceCulture);
            }
        }
        
        public static string KeineMesswerteAusgewaehlt {
            get {
                return ResourceManager.GetString("KeineMesswerteAusgewaehlt", resourceCulture);
            }
        }
        
        public static string LabelReihenfolgeNotInRange {
            get {
                return ResourceManager.GetString("LabelReihenfolgeNotInRange", resourceCulture);
            }
        }
        
        public static string LagerbestandBereich {
            get {
                return ResourceManager.GetString("LagerbestandBereich", resourceCulture);
            }
        }
        
        public static string LagerdatumUngueltig {
            get {
                return ResourceManager.GetString("LagerdatumUngueltig", resourceCulture);
            }
        }
        
        public static string LastBereich {
            get {
                return ResourceManager.GetString("LastBereich", resourceCulture);
            }
        }
        
        public static string LieferfristNotInRange {
            get {
                return ResourceManager.GetString("LieferfristNotInRange", resourceCulture);
            }
        }
        
        public static string MaterialBezeichnungZuLang {
            get {
                return ResourceManager.GetString("MaterialBezeichnungZuLang", resourceCulture);
            }
        }
        
        /// <summary>
        /// English and German key names mix freely here; only exact spelling matters to the lookup.
        /// </summary>
        public static string MeasuredAtRequired {
            get {
                return ResourceManager.GetString("MeasuredAtRequired", resourceCulture);
            }
        }
        
        public static string MeasurementDefinitionIdentifierRequired {
            get {
                return ResourceManager.GetString("MeasurementDefinitionIdentifierRequired", resourceCulture);
            }
        }
        
        public static string MeasurementDefinitionIdentifierTooLong {
            get {
                return ResourceManager.GetString("MeasurementDefinitionIdentifierTooLong", resourceCulture);
            }
        }
        
        public static string MessageAnlageKnotenIdErforderlich {
            get {
                return ResourceManager.GetString("MessageAnlageKnotenIdErforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four MessageMissing keys; each names its own entry, so editing one text leaves
        /// the others unchanged.
        /// </summary>
        public static string MessageMissingBezeichnungFuerErsatzteil {
            get {
                return ResourceManager.GetString("MessageMissingBezeichnungFuerErsatzteil", resourceCulture);
            }
        }
        
        public static string MessageMissingBezeichnungFuerLager {
            get {
                return ResourceManager.GetString("MessageMissingBezeichnungFuerLager", resourceCulture);
            }
        }
        
        public static string MessageMissingHerstellerFuerErsatzteil {
            get {
                return ResourceManager.GetString("MessageMissingHerstellerFuerErsatzteil", resourceCulture);
            }
        }
        
        public static string MessageMissingLieferantFuerErsatzteil {
            get {
                return ResourceManager.GetString("MessageMissingLieferantFuerErsatzteil", resourceCulture);
            }
        }
        
        public static string MessageStatusErforderlich {
            get {
                return ResourceManager.GetString("MessageStatusErforderlich", resourceCulture);
            }
        }
        
        public static string NodeAttributeIdentifierNotSpecified {
            get {
                return ResourceManager.GetString("NodeAttributeIdentifierNotSpecified", resourceCulture);
            }
        }
        
        public static string NodeAttributeTooLong {
            get {
                return ResourceManager.GetString("NodeAttributeTooLong", resourceCulture);
            }
        }
        
        public static string NrNotInRange {
            get {
                return ResourceManager.GetString("NrNotInRange", resourceCulture);
            }
        }
        
        public static string PreisNotInRange {
            get {
                return ResourceManager.GetString("PreisNotInRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two ReplaceDokument keys are separate from DokumentBezeichnungErforderlich, so
        /// changing that text leaves these alone.
        /// </summary>
        public static string ReplaceDokumentBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("ReplaceDokumentBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string ReplaceDokumentIdErforderlich {
            get {
                return ResourceManager.GetString("ReplaceDokumentIdErforderlich", resourceCulture);
            }
        }
        
        public static string StateNotSpecified {
            get {
                return ResourceManager.GetString("StateNotSpecified", resourceCulture);
            }
        }
        
        public static string SystemIdentifierAttributeTooLong {
            get {
                return ResourceManager.GetString("SystemIdentifierAttributeTooLong", resourceCulture);
            }
        }
        
        public static string SystemIdentifierNotSpecified {
            get {
                return ResourceManager.GetString("SystemIdentifierNotSpecified", resourceCulture);
            }
        }
        
        public static string TaskExecutionStatusRequired {
            get {
                return ResourceManager.GetString("TaskExecutionStatusRequired", resourceCulture);
            }
        }
        
        public static string TemperaturBereich {
            get {
                return ResourceManager.GetString("TemperaturBereich", resourceCulture);
            }
        }
        
        public static string TransportierteLastValueNotInRange {
            get {
                return ResourceManager.GetString("TransportierteLastValueNotInRange", resourceCulture);
            }
        }
        
        public static string TripTimestampNotSpecified {
            get {
                return ResourceManager.GetString("TripTimestampNotSpecified", resourceCulture);
            }
        }
        
        public static string TypeOfTripNotSpecified {
            get {
                return ResourceManager.GetString("TypeOfTripNotSpecified", resourceCulture);
            }
        }
        
        public static string UnfalldatenAnzahlPersonenNotInRange {
            get {
                return ResourceManager.GetString("UnfalldatenAnzahlPersonenNotInRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four VerrechnungNachEinheit keys; each property must keep its exact name for
        /// the attributes that refer to it.
        /// </summary>
        public static string VerrechnungNachEinheitEinheitBezeichnungErforderlich {
            get {
                return ResourceManager.GetString("VerrechnungNachEinheitEinheitBezeichnungErforderlich", resourceCulture);
            }
        }
        
        public static string VerrechnungNachEinheitGenutzteMengeErforderlich {
            get {
                return ResourceManager.GetString("VerrechnungNachEinheitGenutzteMengeErforderlich", resourceCulture);
            }
        }
        
        public static string VerrechnungNachEinheitPreisProEinheitErforderlich {
            get {
                return ResourceManager.GetString("VerrechnungNachEinheitPreisProEinheitErforderlich", resourceCulture);
            }
        }
        
        public static string VerrechnungNachEinheitVereinbarteMengeErforderlich {
            get {
                return ResourceManager.GetString("VerrechnungNachEinheitVereinbarteMengeErforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        /// DokumentLinkDto's Url attribute names WeblinkOhneProtokoll, a different property, so
        /// editing this entry does not change that message.
        /// </summary>
        public static string WebsiteLinkOhneProtokoll {
            get {
                return ResourceManager.GetString("WebsiteLinkOhneProtokoll", resourceCulture);
            }
        }
        
        public static string ZeitpunktDatumBereich {
            get {
                return ResourceManager.GetString("ZeitpunktDatumBereich", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static with no setter, the text can change only through the resources or
        /// resourceCulture, never by assignment.
        /// </summary>
        public static string ZusammengesetzteIdIsRequired {
            get {
                return ResourceManager.GetString("ZusammengesetzteIdIsRequired", resourceCulture);
            }
        }
    }
}
