/*
 * Company-user edit input; CodigoUnico writes Identificador, and null members keep stored values.
 */
namespace Domain.DTOs.Usuario;

public class UsuarioEmpresaDTOEdit
{
    public string? Contrasena { get; set; }
    public string? Identificador { get; set; }
    public string? CodigoUnico { get; set; }
    public Domain.EmpresaMaestra? EmpresaMaestra { get; set; }
}
