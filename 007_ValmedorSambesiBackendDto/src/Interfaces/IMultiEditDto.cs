using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Interfaces;

/// <summary>Dto, das für MultiEdit-Mode verwendet werden kann</summary>
public interface IMultiEditDto
{
  /// <summary>
  /// Holt das entprechende Multi-Edit-Modell
  /// </summary>
  MultiEditModel MultiEditModel { get; }

  /// <summary>
  /// Weil wir IMultiEditDto meistens im DtoMapper READ-ONLY benutzen, können wir erst im
  /// Controller eine neue Instanz von MultiEditModel zuweisen (null im DtoMapper). MultiEdit ist
  /// eine Klasse, sodass die Instanz in der DtoMapper vorhanden ist - keine Zuweisung notwendig.
  /// </summary>
  MultiEditModel EnsureMultiEdit();
}
