/*
 * Picker entry for a sub-company; Clave carries its Id.
 */
namespace Domain.DTOs.SubEmpresa;

public class SubEmpresaSelectDTOView
{
    public string? NameTipoEmpresa { get; set; }
    public Guid Clave { get; set; }
}
