/*
 * Create input carrying two separate lists of DetallePagoAliadoDTOcreate rows under different
 * names.
 */
using Domain.DTOs.DetallePagoAliado;

namespace Domain.DTOs.PagoAliado;

public class PagoAliadoDTOCreate
{
    public List<DetallePagoAliadoDTOcreate>? DetallePagoAliado { get; set; }
    public List<DetallePagoAliadoDTOcreate>? DetallesPagosAliado { get; set; }
}
