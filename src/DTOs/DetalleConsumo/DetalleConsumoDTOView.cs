/*
 * Read shape for one consumption detail that joins account, credit state, worker identity,
 * product, interest rates and amounts. Genero is written as Domain.Genero because, inside
 * Domain.DTOs, the simple name would first find the Domain.DTOs.Genero namespace.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleConsumoDTOView
{
    public string? CuentaOrigen { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public decimal PorcTasaInteres { get; set; }
    public string? NombreTipoConsumo { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? Nombres { get; set; }
    public string? Apellidos { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public string? Empresa { get; set; }
    public Guid DetalleConsumoId { get; set; }
    public Guid CID { get; set; }
    public string? Aliado { get; set; }
    public decimal MontoDesembolso { get; set; }
    public string? Producto { get; set; }
    public string? CreadoPor { get; set; }
    public string? Estado { get; set; }
    public Domain.Genero? Genero { get; set; }
    /// <summary>
    /// Non-nullable, so it defaults to DateOnly.MinValue when unmapped, while CorteAl stays null.
    /// </summary>
    public DateOnly FechaIngreso { get; set; }
    public string? TipoIngreso { get; set; }
    public string? DestinoCredito { get; set; }
    public string? Nombre { get; set; }
    public decimal InteresMensual { get; set; }
    public decimal InteresMoratorio { get; set; }
    /// <summary>
    /// Separate from MontoDesembolso; nothing here ties the two amounts together.
    /// </summary>
    public decimal MontoCredito { get; set; }
    public DateOnly? CorteAl { get; set; }
}
