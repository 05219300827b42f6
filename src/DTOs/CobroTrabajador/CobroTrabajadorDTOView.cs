/*
 * Full text view of a worker charge: company and credit-state names, consumption type, worker
 * identity, contact data and payment state. Every member is a nullable string, so a serializer set
 * to skip nulls omits any field the mapping leaves unset.
 */
namespace Domain.DTOs.CobroTrabajador;

public class CobroTrabajadorDTOView
{
    public string? NombreSubEmpresa { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public string? TipoConsumo { get; set; }
    public string? NumDucumento { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? EstadoPago { get; set; }
    public string? Nombres { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public string? Empresa { get; set; }
    public string? Apellidos { get; set; }
    public string? Correo { get; set; }
    public string? Telefono { get; set; }
}
