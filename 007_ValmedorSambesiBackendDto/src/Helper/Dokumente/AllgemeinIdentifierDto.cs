using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Helper.Dokumente;

/// <summary>
/// Kennung eines allgemeinen Dokuments, das an keinen Datensatz gebunden ist.
/// </summary>
public class AllgemeinIdentifierDto : BaseDto
{
}
