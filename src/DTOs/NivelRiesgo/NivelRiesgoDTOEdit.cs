/*
 * Edit input for a NivelRiesgo record: identifier and name.
 */
namespace Domain.DTOs.NivelRiesgo;

public class NivelRiesgoDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
