/*
 * Input creating a contract type from its name alone.
 */
namespace Domain.DTOs.TipoContrato;

public class TipoContratoDTOCreate
{
    public string? Nombre { get; set; }
}
