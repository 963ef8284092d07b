namespace Valmedor.SambesiDesktop.Modules.Dashboard;

/// <summary>
/// Views of other modules that the dashboard widgets open. Modules do not reference each other, so
/// the views are looked up by name in the Instandhaltung module's assembly, which the program loads.
/// </summary>
internal static class GlobalViews
{
    private const string Instandhaltung = "Valmedor.SambesiDesktop.Modules.Instandhaltung";

    public static Type ContainerInstandhaltungMesswerte => InstandhaltungView("Messwerte.ContainerInstandhaltungMesswerte");
    public static Type ContainerInstandhaltungDurchfuehren => InstandhaltungView("Durchfuehren.ContainerInstandhaltungDurchfuehren");
    public static Type ChecklisteDurchfuehrenListe => InstandhaltungView("Durchfuehren.Checklisten.ChecklisteDurchfuehrenListe");
    public static Type PendenzenDurchfuehrenListe => InstandhaltungView("Durchfuehren.Pendenzen.PendenzenDurchfuehrenListe");
    public static Type ContainerInstandhaltungKontrollieren => InstandhaltungView("Kontrollieren.ContainerInstandhaltungKontrollieren");
    public static Type ChecklisteKontrollierenListe => InstandhaltungView("Kontrollieren.Checklisten.ChecklisteKontrollierenListe");
    public static Type PendenzenKontrollierenListe => InstandhaltungView("Kontrollieren.Pendenzen.PendenzenKontrollierenListe");

    /// <summary>
    /// The incident list belongs to the Ereignisse module, which is not part of this program; there
    /// is no view to open, so this stays null.
    /// </summary>
    public static Type? EreignisListe => null;

    private static Type InstandhaltungView(string name) =>
        Type.GetType($"{Instandhaltung}.Views.{name}, {Instandhaltung}", throwOnError: true)!;
}
