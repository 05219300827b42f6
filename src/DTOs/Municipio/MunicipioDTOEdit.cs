/*
 * Edit input: identifier, name and the parent department's key.
 */
namespace Domain.DTOs.Municipio;

public class MunicipioDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
    public Guid IdDepartamento { get; set; }
}
