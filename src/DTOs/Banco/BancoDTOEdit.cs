/*
 * Edit input for a bank, pairing the identifier with the name.
 */
namespace Domain.DTOs.Banco;

public class BancoDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
