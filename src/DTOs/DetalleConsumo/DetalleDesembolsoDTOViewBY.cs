/*
 * Detailed disbursement view in two groups: worker, account, contract and request fields first,
 * then members whose names start with d that describe the consumption and its parties. The groups
 * are not linked, so values such as names or the company can differ between them unless the
 * mapping fills both.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleDesembolsoDTOViewBY
{
    public string? Bancotrabajador { get; set; }
    public string? DocumentoTrabajador { get; set; }
    public string? TipoSolicitud { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public string? NumeroCuentaTrabajador { get; set; }
    public string? TipoCuentaTrabajador { get; set; }
    public string? NombreEmpresaTrabajador { get; set; }
    public DateOnly? FechaFinContratoTrabajador { get; set; }
    public DateOnly? FechaInicioContratoTrabajador { get; set; }
    /// <summary>
    /// Nullable decimal, so a missing salary stays null instead of becoming 0, unlike
    /// CupoDisponibleTrabajador.
    /// </summary>
    public decimal? SalarioDevengadoTrabajador { get; set; }
    public string? TipoContratoTrabajador { get; set; }
    public string? CargoTrabajador { get; set; }
    public string? TipoConsumo { get; set; }
    public decimal CupoDisponibleTrabajador { get; set; }
    public DateTimeOffset FechaCreacionSolicitud { get; set; }
    public string? NombreTrabajador { get; set; }
    public Guid dCID { get; set; }
    public string? dNombre { get; set; }
    public string? dApellidos { get; set; }
    public string? dCedula { get; set; }
    /// <summary>
    /// Written as Domain.Genero because, inside Domain.DTOs, the simple name Genero would resolve
    /// to the Domain.DTOs.Genero namespace first.
    /// </summary>
    public Domain.Genero? dGenero { get; set; }
    public string? dSector { get; set; }
    /// <summary>
    /// Non-nullable, so it defaults to DateOnly.MinValue when unmapped.
    /// </summary>
    public DateOnly dFechaIngreso { get; set; }
    public string? dTipoIngresos { get; set; }
    public decimal dMontoSolicitado { get; set; }
    public string? dDestinoCredito { get; set; }
    public string? dEmpresa { get; set; }
    public string? dAliado { get; set; }
    public string? dTelefono { get; set; }
    public string? dCorreo { get; set; }
    public string? dDepartamento { get; set; }
    public string? dMunicipio { get; set; }
    public string? dAreaTrabajo { get; set; }
    public string? dResponsable { get; set; }
    public string? dCajero { get; set; }
    public decimal dMontoAprobado { get; set; }
    public string? dEstado { get; set; }
    public DateTimeOffset dFechaRegistro { get; set; }
}
