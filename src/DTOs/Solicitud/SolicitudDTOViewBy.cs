/*
 * By-id request view whose request data carry a d prefix after the shared display names. The tests
 * expect dTrabajador as the full name, dGenero from the worker and dTrabajadorID as the worker's
 * Id, not the request's.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudDTOViewBy
{
    public string? NombreTipoSolicitud { get; set; }
    public string? NombreEstadoSolicitud { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? UsuarioModificador { get; set; }
    public string? UsuarioCreador { get; set; }
    public string? NombreTrabajador { get; set; }
    public Guid dCID { get; set; }
    public string? dTrabajador { get; set; }
    public string? dCedula { get; set; }
    public Domain.Genero? dGenero { get; set; }
    public string? dSector { get; set; }
    public DateOnly dFechaIngreso { get; set; }
    public string? dTipoIngresos { get; set; }
    /// <summary>
    /// dMontoSolicitado takes MontoOtorgado (1400), unlike SolicitudDTOView's MontoSolicitado.
    /// </summary>
    public decimal dMontoSolicitado { get; set; }
    public string? dDestinoCredito { get; set; }
    public decimal dTasaInteresMensual { get; set; }
    public decimal dInteresMoratorio { get; set; }
    public int dPlazo { get; set; }
    public DateOnly? dPrimerPago { get; set; }
    public DateOnly? dUltimoPago { get; set; }
    public string? dEmpresa { get; set; }
    public string? dEstado { get; set; }
    public Guid dTrabajadorID { get; set; }
}
