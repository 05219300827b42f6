/*
 * Worker-facing credit summary with key amounts, rate, term and two CuotaDTOViewCredito lists. The
 * class does not stop one instalment from appearing in both lists.
 */
namespace Domain.DTOs.Credito;

public class CreditoDTOViewConsultaTrabajador
{
    public Guid CreditoId { get; set; }
    public Guid ClaveSolicitud { get; set; }
    public decimal MontoCredito { get; set; }
    public DateOnly? FechaLiquidacion { get; set; }
    public string? TelefonoPrincipal { get; set; }
    public decimal TasaInteresMensual { get; set; }
    public int PlazoMaximoPago { get; set; }
    public List<CuotaDTOViewCredito>? CuotasPendientes { get; set; }
    public List<CuotaDTOViewCredito>? CuotasPagadas { get; set; }
}
