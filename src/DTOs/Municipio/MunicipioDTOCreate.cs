/*
 * Create input with a name and the parent department's key.
 */
namespace Domain.DTOs.Municipio;

public class MunicipioDTOCreate
{
    public string? Nombre { get; set; }
    public Guid IdDepartamento { get; set; }
}
