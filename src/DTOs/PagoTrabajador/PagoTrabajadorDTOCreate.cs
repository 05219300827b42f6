/*
 * Create input holding two independent lists of DetallePagoTrabajadorDTOCreate rows under
 * different names.
 */
using Domain.DTOs.DetallePagoTrabajador;

namespace Domain.DTOs.PagoTrabajador;

public class PagoTrabajadorDTOCreate
{
    public List<DetallePagoTrabajadorDTOCreate>? DetallePagoTrabajador { get; set; }
    public List<DetallePagoTrabajadorDTOCreate>? DetallesPagosTrabajador { get; set; }
}
