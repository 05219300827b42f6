/*
 * Input renaming a contract type identified by Id.
 */
namespace Domain.DTOs.TipoContrato;

public class TipoContratoDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
