/*
 * Flat read shape for CobroAliado holding only sub-company, company, status, subscription and name
 * text.
 */
namespace Domain.DTOs.CobroAliado;

public class CobroAliadoDTOView
{
    public string? NombreSubEmpresa { get; set; }
    public string? NombreEmpresa { get; set; }
    public string? NombreEstadoCobro { get; set; }
    public string? Subscripcion { get; set; }
    public string? Nombre { get; set; }
}
