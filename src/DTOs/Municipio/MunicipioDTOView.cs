/*
 * Municipio read shape with its own fields plus the parent department's key and name.
 */
namespace Domain.DTOs.Municipio;

public class MunicipioDTOView
{
    public string? NombreDepartamento { get; set; }
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
    public Guid IdDepartamento { get; set; }
}
