/*
 * Supplies the default set of strategy types that the pending-items filter starts with.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;

public class PendenzenKontrollierenListeFilterHelper
{
	/// <summary>
	/// Returns a new set on each call, so a caller can add and remove entries without changing the
	/// defaults handed out later. The set holds five types.
	/// </summary>
	public static HashSet<EAufgabeStrategieTyp> GetDefaultAufgabeStrategieTypenFilterForPendenzenKontrollieren()
		=> new()
		{
			EAufgabeStrategieTyp.Einmalig, EAufgabeStrategieTyp.Ereignisorientiert, EAufgabeStrategieTyp.Massnahme,
			EAufgabeStrategieTyp.Zustandsorientiert, EAufgabeStrategieTyp.ZeitUndZustandsorientiert,
		};
}
