/*
 * Create input for a NivelRiesgo record, holding only the name.
 */
namespace Domain.DTOs.NivelRiesgo;

public class NivelRiesgoDTOCreate
{
    public string? Nombre { get; set; }
}
