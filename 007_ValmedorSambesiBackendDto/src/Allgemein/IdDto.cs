/*
 * Minimal IIdDto with a settable Id, unlike the init-only IdBezeichnungDto.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

public class IdDto : BaseDto, IIdDto
{
    public int Id { get; set; }
}
