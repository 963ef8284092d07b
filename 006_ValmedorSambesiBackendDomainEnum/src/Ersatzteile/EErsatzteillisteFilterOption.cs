/*
 * Lists the eleven filter choices for the spare-part list, numbered 1 to 11, covering scope within
 * the Anlage tree, storage location, installed state, returned parts and hidden parts.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;

public enum EErsatzteillisteFilterOption
{
    AlleErsatzteile = 1,
    AktuelleAnlage = 2,
    AktuellerAnlageknotenMitUnterknoten = 3,
    AktuellerAnlageknoten = 4,
    NurSelektierteErsatzteileZeigen = 5,
    ZeigeAlleErsatzteileImSambesiLagerMitFilterung = 6,
    ZeigeAlleErsatzteileImSubunternehmerlagerMitFilterung = 7,
    ZeigeErsatzteileImSambesiLagerDieBereitsVerbautWurden = 8,
    ZeigeErsatzteileImSambesiLagerDieNochNieVerbautWurden = 9,
    NurAusgeblendeteErsatzteile = 10,
    NurErsatzteileImSambesiLagerDieZurückgeführtWurden = 11,
}
