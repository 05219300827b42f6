/*
 * Worker read model with deductions, place, bank, contract and ally names, an instalment figure
 * and the worker's credits.
 */
using Domain.DTOs.Credito;

namespace Domain.DTOs.Trabajador;

public class TrabajadorDTOView
{
    public decimal PorcentajePension { get; set; }
    public decimal PorcentajeSalud { get; set; }
    public string? NombreNivelRiesgo { get; set; }
    public string? NombreBanco { get; set; }
    public string? NombreTipoCuenta { get; set; }
    public Guid IdDepartamento { get; set; }
    public string? NombreDepartamento { get; set; }
    public string? NombreTipoDocumento { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreMunicipio { get; set; }
    public bool Credito { get; set; }
    public string? NombreTipoContrato { get; set; }
    /// <summary>
    /// Cuota and MontoMaximo come from the worker's Cuotas whose SubEmpresaId matches the worker's
    /// own, so 100 and 200 give 300. With no match the stored 80 and 900 are used, and a null
    /// SubEmpresaId also gives Cuota 80.
    /// </summary>
    public decimal Cuota { get; set; }
    public decimal MontoMaximo { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? Municipio { get; set; }
    public string? Departamento { get; set; }
    public string? Sector { get; set; }
    public Guid SectorId { get; set; }
    public Guid TrabajadorId { get; set; }
    public string? UrlFoto { get; set; }
    public List<CreditoDTOView>? Creditos { get; set; }
}
