/*
 * Grid row for a spare part planned in a task definition. Only the planned quantity is editable,
 * and it is range-checked. HighlightCell marks that cell while it is empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

public class ErsatzteilAufgabeDefinitionDto : BindableBaseDto, IHighlightInGridDto
{
    public int     ErsatzteilAufgabeDefinitionId { get; init; }
    public int     ErsatzteilId                  { get; init; }
    public  ErsatzteilAuswahlDto Ersatzteil     { get; set; }

    private double? _mengeGeplant;
    
    /// <summary>
    /// [Range] accepts null, so an empty quantity is not rejected here; it is flagged only through
    /// HighlightCell.
    /// </summary>
    [Range(-99999999.99, 99999999.99, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.ErsatzteilMengeGeplantOutOfRange))]
    public double? MengeGeplant {
        get => _mengeGeplant;
        set => SetPropertyAndValidate(ref _mengeGeplant, value);
    }

    /// <summary>
    /// True only for "MengeGeplant" with a null value. For example, null gives true, 2.5 gives
    /// false, and any other name gives false.
    /// </summary>
    public bool HighlightCell(string propertyName)
    {
        if (propertyName == nameof(MengeGeplant))
        {
            if (MengeGeplant == null)
            {
                return true;
            }
        }

        return false;
    }
}
