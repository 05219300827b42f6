/*
 * Entity for a sub-company under a master company, with tax id, contact data, billing percentage,
 * subscription value and billing date, plus links to its type, subscription and municipality. It
 * is the parent side of workers, credits, requests, consumption details, collections, payments and
 * users. All navigation properties are hidden from JSON.
 */
using System.Text.Json.Serialization;

namespace Domain;

public class SubEmpresa
{
    public Guid Id { get; set; }
    public string? Nit { get; set; }
    public string? Correo { get; set; }
    public string? Telefono { get; set; }
    public string? RazonSocial { get; set; }
    public string? Nombre { get; set; }
    public string? Direccion { get; set; }
    /// <summary>
    /// Both are nullable, so an unset fee reads as null rather than zero.
    /// </summary>
    public decimal? PorcCobro { get; set; }
    public decimal? ValorSubscripcion { get; set; }
    public Guid IdTipoEmpresa { get; set; }
    public Guid IdEmpresa { get; set; }
    /// <summary>
    /// Only the subscription link is optional; the type, company and municipality ids are
    /// non-nullable Guids that default to Guid.Empty.
    /// </summary>
    public Guid? IdSubscripcion { get; set; }
    public Guid IdMunicipio { get; set; }
    public DateOnly FechaCobro { get; set; }
    public bool Estado { get; set; } = true;
    /// <summary>
    /// Both timestamps start near the UTC time of construction, so a fresh instance has matching
    /// creation and modification values until one is changed.
    /// </summary>
    public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;
    public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;
    public Guid IdUsuarioCreacion { get; set; }
    public Guid IdUsuarioModificacion { get; set; }

    [JsonIgnore]
    public EmpresaMaestra? EmpresaMaestra { get; set; }
    [JsonIgnore]
    public TipoEmpresa? TipoEmpresas { get; set; }
    [JsonIgnore]
    public virtual Usuario? Usuario { get; set; }
    [JsonIgnore]
    public virtual Subscripcion? Subscripcion { get; set; }
    [JsonIgnore]
    public virtual Municipio Municipio { get; set; }

    [JsonIgnore]
    public ICollection<Trabajador>? Trabajadores { get; set; }
    [JsonIgnore]
    public ICollection<Credito>? Creditos { get; set; }
    [JsonIgnore]
    public ICollection<Solicitud>? Solicitudes { get; set; }
    [JsonIgnore]
    public ICollection<DetalleConsumo>? DetalleConsumos { get; set; }
    [JsonIgnore]
    public ICollection<CobroTrabajador>? CobroTrabajadores { get; set; }
    [JsonIgnore]
    public ICollection<PagoAliado>? PagoAliados { get; set; }
    [JsonIgnore]
    public ICollection<CobroAliado>? CobroAliados { get; set; }
    [JsonIgnore]
    public ICollection<PagoTrabajador>? PagoTrabajadores { get; set; }
    [JsonIgnore]
    public ICollection<Usuario>? Usuarios { get; set; }
}
