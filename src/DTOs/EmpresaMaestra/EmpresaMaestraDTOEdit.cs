/*
 * Edit input for a master company: identifier and RazonSocial.
 */
namespace Domain.DTOs.EmpresaMaestra;

public class EmpresaMaestraDTOEdit
{
    public Guid Id { get; set; }
    public string? RazonSocial { get; set; }
}
