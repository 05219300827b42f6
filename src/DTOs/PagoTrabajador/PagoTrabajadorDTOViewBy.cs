/*
 * Detailed PagoTrabajador view: every PagoTrabajadorDTOView member plus two lists of
 * DetallePagoTrabajadorDTOView rows. The two classes share no base type, so a member added to one
 * is not added to the other.
 */
using Domain.DTOs.DetallePagoTrabajador;
using Domain.DTOs.SubEmpresa;
using Domain.DTOs.Trabajador;

namespace Domain.DTOs.PagoTrabajador;

public class PagoTrabajadorDTOViewBy
{
    public string? NombreEstadoCobro { get; set; }
    public string? NombreSubempresa { get; set; }
    public string? NombreTipoPagoTrabajador { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public List<DetallePagoTrabajadorDTOView>? DetallePagoTrabajador { get; set; }
    public string? NumeroCuenta { get; set; }
    public List<TrabajadorDTOView>? Trabajadores { get; set; }
    public List<SubEmpresaDTOView>? SubEmpresa { get; set; }
    /// <summary>
    /// Independent of DetallePagoTrabajador above; the class does not keep the two lists in step.
    /// </summary>
    public List<DetallePagoTrabajadorDTOView>? DetallesPago { get; set; }
}
