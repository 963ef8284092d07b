/*
 * Carries one key/value attribute of a node for create or update requests; the annotations reject
 * a missing node identifier or key, and identifiers over 255 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Public;

public class NodeAttributeDto
{
    [Required(ErrorMessage = "The Node Identifier was not specified but is required to create or update a node attribute")]
    [MaxLength(255, ErrorMessage = "The node identifier cannot be longer than 255 characters")]
    public string NodeIdentifier { get; set; }

    [Required(ErrorMessage = "The Attribute-Key was not specified but is required to create or update a node attribute")]
    public string Key { get; set; }
    /// <summary>
    /// Value is nullable and has no rule, so a key may be sent without a value.
    /// </summary>
    public string? Value { get; set; }

    [Required(ErrorMessage = "The hidden Property was not specified but is required to create or update a node attribute")]
    public bool Hidden { get; set; }

    public int? Sort { get; set; }
}
