/*
 * Detail read model of one worker payment. It has the display names of
 * PagoTrabajadorIndividualDTOView without account number or worker summary, and adds each payment
 * line as a DetallePagoTrabajadorDTOView.
 */
using Domain.DTOs.DetallePagoTrabajador;

namespace Domain.DTOs.PagoTrabajador;

public class PagoTrabajadorIndividualDTOViewBy
{
    public string? NombreSubempresa { get; set; }
    public string? NombreEstadoCobro { get; set; }
    public string? NombreTipoPagoTrabajador { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NumDocumento { get; set; }
    public string? NombreTrabajador { get; set; }
    public List<DetallePagoTrabajadorDTOView>? DetallePagoTrabajador { get; set; }
}
