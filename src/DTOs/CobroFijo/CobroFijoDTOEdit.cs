/*
 * Edit input for a CobroFijo record: identifier and name.
 */
namespace Domain.DTOs.CobroFijo;

public class CobroFijoDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
