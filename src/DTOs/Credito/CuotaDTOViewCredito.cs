/*
 * Instalment row with cut-off date, number and capital. FechaPago stays null while unset.
 */
namespace Domain.DTOs.Credito;

public class CuotaDTOViewCredito
{
    public Guid CuotaId { get; set; }
    public DateOnly FechaCorte { get; set; }
    public int Numero { get; set; }
    public decimal MontoCapital { get; set; }
    public DateTimeOffset? FechaPago { get; set; }
}
