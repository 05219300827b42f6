/*
 * Detail row with an identifier, amount to collect, worker and company text.
 */
namespace Domain.DTOs.DetalleCobroAliado;

public class DetalleCobroAliadoDTOView
{
    public Guid Id { get; set; }
    public decimal MontoCobrar { get; set; }
    public string? Trabajador { get; set; }
    public string? Empresa { get; set; }
}
