/*
 * Read projection of a user that pairs role, user type, sub-company and company ids with their
 * display names.
 */
namespace Domain.DTOs.Usuario;

public class UsuarioDTOView
{
    public Guid Id { get; set; }
    public string Nombre { get; set; }
    public string Apellido { get; set; }
    public string Correo { get; set; }
    public string? Identificador { get; set; }
    public Guid IdRol { get; set; }
    public string? NombreRol { get; set; }
    public string? NombreEmpresaMaestra { get; set; }

    public Guid IdTipoUsuario { get; set; }
    public string? NombreTipoUsuario { get; set; }
    public Guid? IdSubEmpresa { get; set; }
    public string? NombreSubEmpresa { get; set; }
    /// <summary>
    /// Defaults to Guid.Empty, not null, so an unmapped company id serializes as an empty Guid.
    /// </summary>
    public Guid? IdEmpresa { get; set; } = Guid.Empty;
    public string? EmpresaMaestraId { get; set; }
    /// <summary>
    /// Starts as true unless the mapping sets it.
    /// </summary>
    public bool Estado { get; set; } = true;
}
