/*
 * Read shape for CobroFijo, exposing the identifier and the name.
 */
namespace Domain.DTOs.CobroFijo;

public class CobroFijoDTOView
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
