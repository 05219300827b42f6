/*
 * Read shape for a PagoAliado: status and company names, contact, account and location text. All
 * members are nullable strings, so unset ones can be left out of JSON.
 */
namespace Domain.DTOs.PagoAliado;

public class PagoAliadoDTOView
{
    public string? NombreEstadoCobro { get; set; }
    public string? NombreSubempresa { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? Nombres { get; set; }
    public string? Correo { get; set; }
    public string? Telefono { get; set; }
    public string? Cuenta { get; set; }
    public string? Municipio { get; set; }
    public string? Departamento { get; set; }
    public string? CasaMatriz { get; set; }
}
