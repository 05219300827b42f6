/*
 * Input naming a new sub-company by its RazonSocial.
 */
namespace Domain.DTOs.SubEmpresa;

public class SubEmpresaDTOCreate
{
    public string? RazonSocial { get; set; }
}
