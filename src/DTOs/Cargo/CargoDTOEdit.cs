/*
 * Edit input for a Cargo record: identifier and name.
 */
namespace Domain.DTOs.Cargo;

public class CargoDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
