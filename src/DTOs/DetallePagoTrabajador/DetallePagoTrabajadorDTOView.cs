/*
 * Payment detail row: sub-company, invoice, worker document and name, plus the full
 * CobroTrabajadorDTOView nested as DetalleCobroTrab.
 */
using Domain.DTOs.CobroTrabajador;

namespace Domain.DTOs.DetallePagoTrabajador;

public class DetallePagoTrabajadorDTOView
{
    public string? NombreSubEmpresa { get; set; }
    public string? NumeroFactura { get; set; }
    public string? DocumentoTrabajador { get; set; }
    public string? NombreCompleto { get; set; }
    public CobroTrabajadorDTOView? DetalleCobroTrab { get; set; }
}
