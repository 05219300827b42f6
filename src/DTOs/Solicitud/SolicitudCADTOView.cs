/*
 * Flat read model of a credit request joining worker, contract, amount, date, analyst and version
 * data. The mapping tests expect NombreTrabajador to join the worker's Nombres and Apellidos ("Eva
 * Rios"), Genero to come from the worker and Empresa to hold the ally's Nombre.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudCADTOView
{
    public string? DocumentoTrabajador { get; set; }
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
    /// <summary>
    /// CID is the request's own Id.
    /// </summary>
    public Guid CID { get; set; }
    public string? Cedula { get; set; }
    public Domain.Genero? Genero { get; set; }
    public string? Sector { get; set; }
    public DateOnly FechaIngreso { get; set; }
    public string? TipoIngresos { get; set; }
    /// <summary>
    /// MontoSolicitado receives the request's MontoAprobado (1500 in the tests), while
    /// MontoOtorgado keeps 1400.
    /// </summary>
    public decimal MontoSolicitado { get; set; }
    public decimal MontoOtorgado { get; set; }
    public string? DestinoCredito { get; set; }
    public decimal TasaInteresMensual { get; set; }
    public decimal InteresMoratorio { get; set; }
    /// <summary>
    /// Plazo comes from PlazoMaximoPago.
    /// </summary>
    public int Plazo { get; set; }
    public DateOnly? PrimerPago { get; set; }
    public DateOnly? UltimoPago { get; set; }
    public string? Empresa { get; set; }
    public string? Estado { get; set; }
    public string? Comentarios { get; set; }
    /// <summary>
    /// UsuarioAnalisis joins the analyst's Nombre and Apellidos, and UsuarioAnalisisID is that
    /// user's Id.
    /// </summary>
    public string? UsuarioAnalisis { get; set; }
    public Guid UsuarioAnalisisID { get; set; }
    public string? ReferenciaSolicitud { get; set; }
    /// <summary>
    /// Version takes the request's VersionToken.
    /// </summary>
    public string? Version { get; set; }
}
