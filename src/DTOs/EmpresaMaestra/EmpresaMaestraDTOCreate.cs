/*
 * Create input for a master company, holding only RazonSocial.
 */
namespace Domain.DTOs.EmpresaMaestra;

public class EmpresaMaestraDTOCreate
{
    public string? RazonSocial { get; set; }
}
