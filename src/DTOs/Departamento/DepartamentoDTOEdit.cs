/*
 * Edit input for a Departamento record: identifier and name.
 */
namespace Domain.DTOs.Departamento;

public class DepartamentoDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
