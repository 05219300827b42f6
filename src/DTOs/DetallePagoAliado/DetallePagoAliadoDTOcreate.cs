namespace Domain.DTOs.DetallePagoAliado;

/// <summary>
/// Create input linking a DetalleConsumo and a PagoAliado by key, with an amount.
/// </summary>
public class DetallePagoAliadoDTOcreate
{
    public Guid DetalleConsumoId { get; set; }
    public Guid PagoAliadoId { get; set; }
    public decimal MontoAPagar { get; set; }
}
