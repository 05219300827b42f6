using Domain.DTOs.Trabajador;

namespace Domain.DTOs.DetallePagoAliado;

/// <summary>
/// Invoice number with a nested TrabajadorDTOView under the DetalleConsumo name.
/// </summary>
public class DetallePagoAliadoDTOView
{
    public string? NumeroFactura { get; set; }
    public TrabajadorDTOView? DetalleConsumo { get; set; }
}
