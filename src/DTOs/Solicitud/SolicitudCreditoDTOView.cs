/*
 * Compact request view that includes the worker's account number. The tests expect
 * NombreTrabajador as "Eva Rios" and NumeroCuenta taken from the worker.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudCreditoDTOView
{
    public string? NombreTipoSolicitud { get; set; }
    public Guid CID { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? NumeroCuenta { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public DateOnly FechaIngreso { get; set; }
    public string? TipoIngresos { get; set; }
    /// <summary>
    /// Here MontoSolicitado takes MontoOtorgado (1400), not MontoAprobado.
    /// </summary>
    public decimal MontoSolicitado { get; set; }
    public string? DestinoCredito { get; set; }
    public decimal TasaInteresMensual { get; set; }
    public int Plazo { get; set; }
    public DateOnly? PrimerPago { get; set; }
    public DateOnly? UltimoPago { get; set; }
    public string? Empresa { get; set; }
    public string? Estado { get; set; }
}
