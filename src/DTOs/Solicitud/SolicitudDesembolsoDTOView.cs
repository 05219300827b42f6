/*
 * Read model for disbursing a request: worker identity, bank account, contract data, available
 * limit and the approved amount, rates and cut-off. In the tests Cuota is the worker's stored 80
 * and DestinoCredito the destination's text.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudDesembolsoDTOView
{
    public string? DocumentoTrabajador { get; set; }
    public decimal CupoDisponibleTrabajador { get; set; }
    public string? NombreBanco { get; set; }
    public string? NumeroCuentaTrabajador { get; set; }
    public string? TipoCuentaTrabajador { get; set; }
    public string? NombreEmpresaTrabajador { get; set; }
    public DateOnly? FechaFinContratoTrabajador { get; set; }
    public DateOnly? FechaInicioContratoTrabajador { get; set; }
    public decimal? SalarioDevengadoTrabajador { get; set; }
    public string? TipoContratoTrabajador { get; set; }
    public string? CargoTrabajador { get; set; }
    public string? NombreTipoSolicitud { get; set; }
    public string? NombreEstadoSolicitud { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? UsuarioModificador { get; set; }
    public string? UsuarioCreador { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? Nombres { get; set; }
    public string? Apellidos { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public string? Empresa { get; set; }
    public Guid CID { get; set; }
    /// <summary>
    /// MontoAprobado takes the request's MontoOtorgado (1400 in the tests), not its MontoAprobado
    /// (1500).
    /// </summary>
    public decimal MontoAprobado { get; set; }
    public string? DestinoCredito { get; set; }
    public DateOnly? FechaLiquidacion { get; set; }
    public decimal InteresMensual { get; set; }
    public decimal InteresMoratorio { get; set; }
    public DateOnly? CorteAl { get; set; }
    /// <summary>
    /// MontoDesembolsado is a separate member from MontoAprobado, so both figures can be shown side
    /// by side.
    /// </summary>
    public decimal MontoDesembolsado { get; set; }
    public decimal Cuota { get; set; }
    /// <summary>
    /// SectorID and DestinoCreditoID carry identifiers alongside the Sector and DestinoCredito
    /// display texts.
    /// </summary>
    public Guid SectorID { get; set; }
    public Guid DestinoCreditoID { get; set; }
}
