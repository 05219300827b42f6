/*
 * Worker sales view: display names plus worker and request data under a t prefix.
 */
namespace Domain.DTOs.Trabajador;

public class TrabajadorDTOViewBy
{
    public string? NombreNivelRiesgo { get; set; }
    public string? NombreBanco { get; set; }
    public string? NombreTipoCuenta { get; set; }
    public Guid IdDepartamento { get; set; }
    public string? NombreDepartamento { get; set; }
    public string? NombreTipoDocumento { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreMunicipio { get; set; }
    /// <summary>
    /// tMaximoMonto keeps the stored MontoMaximo (900 in the tests), not the instalment-based
    /// figure of TrabajadorDTOView.
    /// </summary>
    public decimal tMaximoMonto { get; set; }
    /// <summary>
    /// tLugarTrabajo holds the ally's Nombre in the tests.
    /// </summary>
    public string? tLugarTrabajo { get; set; }
    public Domain.TipoContrato? tTipoContrato { get; set; }
    public int tNumDependientes { get; set; }
    public decimal tSalarioBasico { get; set; }
    public bool tDomiciliado { get; set; }
    public string? tTelefonoPrincipal { get; set; }
    public string? tTelefonoSecundario { get; set; }
    public string? tCorreoElectronico { get; set; }
    public string? tRubro { get; set; }
    public string? tCargo { get; set; }
    public Guid tTrabajadorId { get; set; }
    public Domain.TipoCuenta? tTipoCuenta { get; set; }
    /// <summary>
    /// tPrimerPago takes the request's FechaPrimerCorte, while tUltimoPago and tCorteAl both take
    /// FechaUltimoCorte.
    /// </summary>
    public DateOnly? tCorteAl { get; set; }
    public DateOnly? tPrimerPago { get; set; }
    public DateOnly? tUltimoPago { get; set; }
}
