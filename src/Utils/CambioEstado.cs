/*
 * Input for setting a record's collection or payment state id, with an optional note.
 */
using System.ComponentModel.DataAnnotations;

namespace Domain.Utils;

public class CambioEstado
{
    [Required]
    public Guid IdEstadoCobroPago {get; set;}
    public string? Observacion { get; set; }
}
