/*
 * Input body listing the detail lines of a single worker payment.
 */
using Domain.DTOs.DetallePagoTrabajador;

namespace Domain.DTOs.PagoTrabajador;

public class PagoTrabajadorIndividualDTOCreate
{
    public List<DetallePagoTrabajadorDTOCreate>? DetallePagoTrabajador { get; set; }
}
