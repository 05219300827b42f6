/*
 * Create input for a Departamento record, holding only the name.
 */
namespace Domain.DTOs.Departamento;

public class DepartamentoDTOCreate
{
    public string? Nombre { get; set; }
}
