/*
 * Detailed consumption view: worker, contact, location, staff, rate and term fields, plus a nested
 * DetalleConsumoDTOView. Nullable members stay null when unset, while decimals, Plazo and the
 * non-nullable dates take their defaults.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleConsumoDTOViewBY
{
    public string? NombreEstadoCredito { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreTipoConsumo { get; set; }
    public string? Nombre { get; set; }
    public string? Cedula { get; set; }
    /// <summary>
    /// Qualified with Domain for the same namespace lookup reason as in DetalleConsumoDTOView.
    /// </summary>
    public Domain.Genero? Genero { get; set; }
    public string? Sector { get; set; }
    public DateOnly FechaIngreso { get; set; }
    public string? TipoIngreso { get; set; }
    public decimal MontoSolicitado { get; set; }
    public string? DestinoCredito { get; set; }
    public string? Empresa { get; set; }
    public string? Aliado { get; set; }
    public string? Telefono { get; set; }
    public string? Correo { get; set; }
    public string? Departamento { get; set; }
    public string? Municipio { get; set; }
    public string? AreaTrabajo { get; set; }
    public string? Responsable { get; set; }
    public string? Cajero { get; set; }
    public decimal TasaInteresMensual { get; set; }
    public decimal InteresMoratorio { get; set; }
    public int Plazo { get; set; }
    /// <summary>
    /// PrimerPago and UltimoPago stay null unless set, unlike FechaIngreso and FechaConsumo.
    /// </summary>
    public DateOnly? PrimerPago { get; set; }
    public DateOnly? UltimoPago { get; set; }
    public string? Estado { get; set; }
    public decimal MontoCredito { get; set; }
    public DateTimeOffset FechaConsumo { get; set; }
    /// <summary>
    /// The nested view repeats fields such as Cedula, Sector, Empresa and Aliado; nothing keeps the
    /// copies equal.
    /// </summary>
    public DetalleConsumoDTOView? DetalleConsumoDTO { get; set; }
}
