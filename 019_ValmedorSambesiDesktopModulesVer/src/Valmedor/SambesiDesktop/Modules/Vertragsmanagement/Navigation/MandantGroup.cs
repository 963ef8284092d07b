/*
 * Groups VertragsparteiDto items under a bool key and labels the group with the first item's
 * Gruppe, or null when empty.
 */
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;
public class MandantGroup : Grouping<bool, VertragsparteiDto>
{
    public MandantGroup(bool key, IEnumerable<VertragsparteiDto> items) : base(key, items)
    {
        BezeichnungGruppe = items.FirstOrDefault()?.Gruppe;
    }

    public string? BezeichnungGruppe { get; set; }
}
