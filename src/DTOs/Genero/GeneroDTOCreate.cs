/*
 * Create input for a Genero record, holding only the name.
 */
namespace Domain.DTOs.Genero;

public class GeneroDTOCreate
{
    public string? Nombre { get; set; }
}
