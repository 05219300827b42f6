/*
 * Read shape for a PagoTrabajador: status, company and payment-type names, an account number, and
 * lists of TrabajadorDTOView and SubEmpresaDTOView. SubEmpresa holds a list despite its singular
 * name.
 */
using Domain.DTOs.SubEmpresa;
using Domain.DTOs.Trabajador;

namespace Domain.DTOs.PagoTrabajador;

public class PagoTrabajadorDTOView
{
    public string? NombreEstadoCobro { get; set; }
    public string? NombreSubempresa { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreTipoPagoTrabajador { get; set; }
    public string? NumeroCuenta { get; set; }
    public List<TrabajadorDTOView>? Trabajadores { get; set; }
    public List<SubEmpresaDTOView>? SubEmpresa { get; set; }
}
