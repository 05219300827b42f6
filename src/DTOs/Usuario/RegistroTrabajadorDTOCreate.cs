/*
 * Input for registering an account by document type, document number, password and email, and
 * validation requires all four.
 */
using System.ComponentModel.DataAnnotations;

namespace Domain.DTOs.Usuario;

public class RegistroTrabajadorDTOCreate
{
    [Required]
    public Guid IdTipoDoc { get; set; }
    [Required]
    public string NumDoc { get; set; }
    [Required]
    public string Contrasena { get; set; }
    [Required]
    public string Correo { get; set; }
}
