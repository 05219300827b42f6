/*
 * Create input for a CobroFijo record, holding only the name.
 */
namespace Domain.DTOs.CobroFijo;

public class CobroFijoDTOCreate
{
    public string? Nombre { get; set; }
}
