/*
 * Input for creating a user with name, surname, email, password, role and user type, which are all
 * marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Domain.DTOs.Usuario;

public class ResgistroEmpresaDTOCreate
{
    [Required]
    public string Nombre { get; set; }
    [Required]
    public string Apellido { get; set; }
    [Required]
    public string Correo { get; set; }
    [Required]
    public string Contrasena { get; set; }
    [Required]
    public Guid IdRol { get; set; }
    /// <summary>
    /// IdSubEmpresa and IdMunicipio carry no Required attribute, so an omitted value binds as
    /// Guid.Empty.
    /// </summary>
    public Guid IdSubEmpresa { get; set; }
    [Required]
    public Guid IdTipoUsuario { get; set; }
    public Guid IdMunicipio { get; set; }

}
