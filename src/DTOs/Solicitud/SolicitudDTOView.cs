/*
 * Full read model of a request: the worker's personal, contact, place, contract and account data
 * next to the request's amounts, rates and dates. In the tests Nombres holds only the first name
 * and NombreSubEmpresa the ally's Nombre.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudDTOView
{
    public string? NombreTipoSolicitud { get; set; }
    public string? NombreEstadoSolicitud { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? UsuarioModificador { get; set; }
    public string? UsuarioCreador { get; set; }
    public string? NombreTrabajador { get; set; }
    public string? NombreSubEmpresa { get; set; }
    public string? Nombres { get; set; }
    public string? Apellidos { get; set; }
    public string? Cedula { get; set; }
    public string? Sector { get; set; }
    public string? Departamento { get; set; }
    public string? Municipio { get; set; }
    public string? LugarTrabajo { get; set; }
    public DateOnly FechaIngreso { get; set; }
    /// <summary>
    /// Cuota is the worker's stored Cuota (80), not a figure built from instalments.
    /// </summary>
    public decimal Cuota { get; set; }
    /// <summary>
    /// TipoContrato and TipoCuenta are the related entities themselves; the tests read them through
    /// Nombre.
    /// </summary>
    public Domain.TipoContrato? TipoContrato { get; set; }
    public int NumDependientes { get; set; }
    public decimal SalarioBasico { get; set; }
    public bool Domiciliado { get; set; }
    public DateOnly FechaNacimiento { get; set; }
    public string? TelefonoPrincipal { get; set; }
    public string? TelefonoSecundario { get; set; }
    public string? CorreoElectronico { get; set; }
    public string? Rubro { get; set; }
    public string? Cargo { get; set; }
    public Guid TrabajadorId { get; set; }
    public string? EntidadLaboral { get; set; }
    public decimal MontoMaximo { get; set; }
    public decimal InteresMensual { get; set; }
    public decimal InteresMoratorio { get; set; }
    /// <summary>
    /// MontoSolicitado takes MontoAprobado, 1500 in the tests.
    /// </summary>
    public decimal MontoSolicitado { get; set; }
    public string? EstadoProceso { get; set; }
    public Domain.TipoCuenta? TipoCuenta { get; set; }
    /// <summary>
    /// CorteAl holds the request's FechaUltimoCorte.
    /// </summary>
    public DateOnly? CorteAl { get; set; }
    public DateOnly? FechaLiquidacion { get; set; }
}
