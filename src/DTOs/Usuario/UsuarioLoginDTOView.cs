/*
 * Login result; Nombre joins the user's Nombre and Apellidos.
 */
namespace Domain.DTOs.Usuario;

public class UsuarioLoginDTOView
{
    public string? NombreTipoUsuario { get; set; }
    public string? NombreRol { get; set; }
    public string? Nombre { get; set; }
}
