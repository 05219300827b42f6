/*
 * Disbursement read shape with worker, company, product and amount fields. SectorID and
 * DestinoCreditoID carry raw keys beside the Sector text, and they default to Guid.Empty when
 * unmapped.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleDesembolsoDTOView
{
    public string? CuentaOrigen { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? NombreTrabajador { get; set; }
    public Guid CID { get; set; }
    public string? Apellidos { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public string? Empresa { get; set; }
    public string? Producto { get; set; }
    public string? Nombre { get; set; }
    public decimal MontoAprobado { get; set; }
    public DateOnly? CorteAl { get; set; }
    public DateTimeOffset FechaCreacion { get; set; }
    public Guid SectorID { get; set; }
    public Guid DestinoCreditoID { get; set; }
}
