/*
 * Two shapes for a user's common data: an edit input for name, surname, municipality and an
 * optional password and master company, and a flat view with location and company labels.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Domain.DTOs.Usuario;

public class UsuarioComunesDTOEdit
{
    [Required]
    public string Nombre { get; set; }
    [Required]
    public string Apellido { get; set; }
    [Required]
    public Guid IdMunicipio { get; set; }
    /// <summary>
    /// Nullable, so an edit can leave the password out.
    /// </summary>
    public string? Contrasena { get; set; }
    public Domain.EmpresaMaestra? EmpresaMaestra { get; set; }
    /// <summary>
    /// Hidden from JSON, so clients cannot send it; it gets the UTC time at which the object is
    /// constructed.
    /// </summary>
    [JsonIgnore]
    public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;

}
public class UsuarioComunesDTOViewBy
{
    public Guid Id { get; set; }
    public string Nombre { get; set; }
    public string Apellido { get; set; }
    public string Correo { get; set; }
    public bool Estado { get; set; }
    public Guid IdMunicipio { get; set; }
    public Guid IdDepartamento { get; set; }
    public string? CodigoUnico { get; set; }
    public string? Empresa { get; set; }
    public string? Nombres { get; set; }
}
