/*
 * Detailed read shape for one CobroAliado: names, contact and location text, the record Id and two
 * lists of DetalleCobroAliadoDTOView rows.
 */
using Domain.DTOs.DetalleCobroAliado;

namespace Domain.DTOs.CobroAliado;

public class CobroAliadoDTOViewBy
{
    public string? NombreEstadoCobro { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreEmpresa { get; set; }
    /// <summary>
    /// DetalleCobroAliados and DetallesCobro are separate lists of the same row type, each filled
    /// on its own.
    /// </summary>
    public List<DetalleCobroAliadoDTOView>? DetalleCobroAliados { get; set; }
    public string? Subscripcion { get; set; }
    public Guid Id { get; set; }
    public string? Nombres { get; set; }
    public string? Correo { get; set; }
    public string? NumeroCuenta { get; set; }
    public string? Telefono { get; set; }
    public string? Municipio { get; set; }
    public string? Departamento { get; set; }
    public string? CasaMatriz { get; set; }
    public List<DetalleCobroAliadoDTOView>? DetallesCobro { get; set; }
}
