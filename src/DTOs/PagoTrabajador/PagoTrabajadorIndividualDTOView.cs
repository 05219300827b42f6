/*
 * Flat read model of one worker payment: display names, account number and a worker summary. The
 * mapping tests expect that summary's NombreSubEmpresa to be the ally's RazonSocial.
 */
using Domain.DTOs.Trabajador;

namespace Domain.DTOs.PagoTrabajador;

public class PagoTrabajadorIndividualDTOView
{
    public string? NombreSubempresa { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreTipoPagoTrabajador { get; set; }
    public string? NumDocumento { get; set; }
    public string? NombreEstadoCobro { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? NumeroCuenta { get; set; }
    public TrabajadorDTOView? Trabajador { get; set; }
}
