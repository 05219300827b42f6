/*
 * Edit input for a Genero record: identifier and name.
 */
namespace Domain.DTOs.Genero;

public class GeneroDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
