/*
 * Read shape for EstadoCredito, exposing the identifier and the name.
 */
namespace Domain.DTOs.EstadoCredito;

public class EstadoCreditoDTOView
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
