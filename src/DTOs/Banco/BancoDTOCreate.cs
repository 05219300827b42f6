/*
 * Create input for a bank: only the name, with no identifier.
 */
namespace Domain.DTOs.Banco;

public class BancoDTOCreate
{
    public string? Nombre { get; set; }
}
