/*
 * Input renaming an existing sub-company, found by Id.
 */
namespace Domain.DTOs.SubEmpresa;

public class SubEmpresaDTOEdit
{
    public Guid Id { get; set; }
    public string? RazonSocial { get; set; }
}
