using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiBackend.Dto.Dashboard;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

/// <summary>
/// One row of the "what's up" feed.
/// </summary>
public class WhatsUpItemVm(WhatsUpBaseDto dto)
{
    public WhatsUpBaseDto Dto { get; } = dto;

    public ELetzteAenderungTyp LetzteAenderungTyp => Dto.LetzteAenderungTyp;

    public bool IsGelesen => Dto.IsGelesen;
}
