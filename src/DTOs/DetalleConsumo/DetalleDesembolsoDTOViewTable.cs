/*
 * Table-row form of a disbursement. It repeats the first seventeen members of
 * DetalleDesembolsoDTOViewBY in the same order, then holds unprefixed identity, rate, amount and
 * date fields. The two classes share no base type, so a change to one does not reach the other.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleDesembolsoDTOViewTable
{
    public string? CuentaOrigen { get; set; }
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
    /// Nullable, unlike SalarioBasico, so only this salary can be absent.
    /// </summary>
    public decimal? SalarioDevengadoTrabajador { get; set; }
    public string? TipoContratoTrabajador { get; set; }
    public string? CargoTrabajador { get; set; }
    public string? TipoConsumo { get; set; }
    public decimal CupoDisponibleTrabajador { get; set; }
    public DateTimeOffset FechaCreacionSolicitud { get; set; }
    public string? NombreTrabajador { get; set; }
    public Guid CID { get; set; }
    public string? Apellidos { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    /// <summary>
    /// Raw key next to the Sector text; it defaults to Guid.Empty when unmapped, as does
    /// DestinoCreditoID.
    /// </summary>
    public Guid SectorID { get; set; }
    /// <summary>
    /// Qualified with Domain so the Domain.DTOs.Genero namespace is not picked up instead.
    /// </summary>
    public Domain.Genero? Genero { get; set; }
    public DateOnly FechaIngreso { get; set; }
    public decimal SalarioBasico { get; set; }
    public decimal MontoSolicitado { get; set; }
    public string? DestinoCredito { get; set; }
    /// <summary>
    /// FechaLiquidacion and CorteAl are nullable, while FechaIngreso takes DateOnly.MinValue when
    /// unset.
    /// </summary>
    public DateOnly? FechaLiquidacion { get; set; }
    public Guid DestinoCreditoID { get; set; }
    public string? Empresa { get; set; }
    public string? Producto { get; set; }
    public string? Nombre { get; set; }
    public decimal InteresMensual { get; set; }
    public decimal InteresMoratorio { get; set; }
    public decimal MontoAprobado { get; set; }
    public string? Estado { get; set; }
    public DateOnly? CorteAl { get; set; }
}
