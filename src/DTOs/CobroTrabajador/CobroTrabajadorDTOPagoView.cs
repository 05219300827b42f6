/*
 * Payment listing shape for worker charges. Every member is an optional string, so unmapped fields
 * stay null rather than taking a default.
 */
namespace Domain.DTOs.CobroTrabajador;

public class CobroTrabajadorDTOPagoView
{
    public string? NombreSubEmpresa { get; set; }
    public string? DocumentoTrabajador { get; set; }
    public string? NombreCompleto { get; set; }
    public string? EstadoPago { get; set; }
    public string? Nombres { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public string? Empresa { get; set; }
}
