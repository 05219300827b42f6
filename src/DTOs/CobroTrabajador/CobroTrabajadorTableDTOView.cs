/*
 * Table-row shape filled from CobroTrabajador in Program.cs. DeudaTotal and MontoProximoPago are
 * non-nullable decimals, so they are always written, as 0 if unmapped, while null strings are
 * dropped by that program's options.
 */
namespace Domain.DTOs.CobroTrabajador;

public class CobroTrabajadorTableDTOView
{
    public string? NombreSubEmpresa { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public string? NombreTrabajador { get; set; }
    public decimal DeudaTotal { get; set; }
    public decimal MontoProximoPago { get; set; }
    public string? Nombres { get; set; }
    public string? Apellidos { get; set; }
    public string? NumeroCuenta { get; set; }
    public string? Cedula { get; set; }
    public string? Telefono { get; set; }
    public string? EstadoPago { get; set; }
}
