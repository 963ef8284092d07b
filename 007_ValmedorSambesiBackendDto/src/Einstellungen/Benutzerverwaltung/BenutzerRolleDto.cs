using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;

/// <summary>
/// Datenübertragungsobjekt für die Benutzerrolle (Typentabelle).
/// </summary>
public sealed class BenutzerRolleDto : TypenTabelleDto
{
}
