/*
 * Declares an empty DTO for EntschaedigungTyp entries that inherits all members from
 * TypenTabelleDto and adds none.
 */
using System.Diagnostics.CodeAnalysis;
using Valmedor.SambesiBackend.Dto.Einstellungen.Typen;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement
{
    [SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "wird im Frontend verwendet")]
    public class EntschaedigungTypDto : TypenTabelleDto
    {
    }}
