/*
 * Flat read shape for a credit that joins request, worker, company, user and interest data.
 * Unmapped decimals and DiasMora default to 0 and EmpresaId to Guid.Empty. The three DateOnly?
 * members stay null, so a null-skipping serializer drops them.
 */
namespace Domain.DTOs.Credito;

public class CreditoDTOView
{
    public decimal ProcMaxDesembolso { get; set; }
    public decimal ProcMaxPrestamo { get; set; }
    public string? DocTrabajador { get; set; }
    public DateTimeOffset FechaSolicitud { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public decimal CupoSolicitado { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreUsuarioApruebaCredito { get; set; }
    public string? UsuarioCreador { get; set; }
    public string? NombreTrabajador { get; set; }
    public decimal MontoTotal { get; set; }
    /// <summary>
    /// Holds text here, unlike the Trabajador entity navigation on Credito.
    /// </summary>
    public string? Trabajador { get; set; }
    public string? Apellidos { get; set; }
    public string? Sector { get; set; }
    public string? Cedula { get; set; }
    public Guid EmpresaId { get; set; }
    public string? EmpresaNombre { get; set; }
    public string? EstadoSolicitud { get; set; }
    public decimal InteresNormal { get; set; }
    public decimal InteresMoratorioAplicado { get; set; }
    /// <summary>
    /// Stored as its own value; nothing in this class derives it from InteresNormal and
    /// InteresMoratorioAplicado.
    /// </summary>
    public decimal TotalIntereses { get; set; }
    public DateOnly? FechaLiquidacion { get; set; }
    public int DiasMora { get; set; }
    public DateOnly? FechaFinMora { get; set; }
    public DateOnly? ProximaFechaAplicarMora { get; set; }
    public decimal ValorMoraActual { get; set; }
    public string? DestinoCredito { get; set; }
}
