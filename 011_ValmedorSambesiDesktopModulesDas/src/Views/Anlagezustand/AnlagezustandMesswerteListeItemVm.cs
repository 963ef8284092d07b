/*
 * Immutable row model for the measurement list: it pairs one received measurement DTO with the
 * command that opens it, both set once in the constructor.
 */
using Prism.Commands;
using Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

public class AnlagezustandMesswerteListeItemVm
{
    public AnlagezustandMesswerteListeItemVm(AnlagezustandMesswertDto dto, DelegateCommand messwertAnzeigenCommand)
    {
        Dto = dto;
        MesswertAnzeigenCommand = messwertAnzeigenCommand;
    }
    public AnlagezustandMesswertDto Dto { get; }
    public DelegateCommand MesswertAnzeigenCommand { get; }
}
