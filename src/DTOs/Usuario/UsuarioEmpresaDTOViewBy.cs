/*
 * Company-user detail; the tests fill Empresa from the master company's EmpresaName.
 */
namespace Domain.DTOs.Usuario;

public class UsuarioEmpresaDTOViewBy
{
    public Guid IdDepartamento { get; set; }
    public string? CodigoUnico { get; set; }
    public string? Empresa { get; set; }
    public string? Nombres { get; set; }
}
