/*
 * Create input for a Cargo record, holding only the name.
 */
namespace Domain.DTOs.Cargo;

public class CargoDTOCreate
{
    public string? Nombre { get; set; }
}
