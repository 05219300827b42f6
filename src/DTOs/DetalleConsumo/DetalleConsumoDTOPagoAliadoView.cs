/*
 * Sub-company name with a percentage that can stay null.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleConsumoDTOPagoAliadoView
{
    public string? NombreSubEmpresa { get; set; }
    public decimal? PorcentajeSubEmpresa { get; set; }
}
