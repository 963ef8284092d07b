/*
 * Abstract Id and Bezeichnung base marked SharedDto; FahrtenTypDto and WetterDto read Id as an
 * enum value.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Base;

[SharedDto]
public abstract class TypenTabelleDto : BaseDto, IIdDto
{
    public int Id { get; set; }
    public string Bezeichnung { get; set; } = string.Empty;
}
