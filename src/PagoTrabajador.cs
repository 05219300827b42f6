/*
 * Entity for a payment record tied to a company, a sub-company, an optional worker, a payment type
 * and an optional collection or payment state. It holds a date range, amounts and audit ids.
 * Navigation properties are hidden from JSON, so serialization emits only the scalar fields.
 */
using Domain.Utils;
using System.Text.Json.Serialization;

namespace Domain;

public class PagoTrabajador
{
public Guid Id { get; set; }
public string? Consecutivo { get; set; }
public DateOnly FechaIncial { get; set; }
public DateOnly FechaFinal { get; set; }
/// <summary>
/// ValorAbono is nullable while Total is not, so an unset partial amount reads as null, but an
/// unset total reads as 0.
/// </summary>
public decimal? ValorAbono { get; set; }
public decimal Total { get; set; }
public string Observacion { get; set; }
public string? NumeroCuenta { get; set; }
public Guid IdEmpresa { get; set; }
public Guid IdSubEmpresa { get; set; }
/// <summary>
/// IdTrabajador and IdEstadoCobroPago are nullable, so a payment can exist with no worker or no
/// state.
/// </summary>
public Guid? IdTrabajador { get; set; }
public Guid IdTipoPagoTrabajador { get; set; }
public Guid? IdEstadoCobroPago { get; set; }
public Guid IdUsuarioCreacion { get; set; }
public Guid? IdUsuarioModificacion { get; set; }
public DateOnly FechaCreacion { get; set; }
public DateOnly? FechaModificacion { get; set; }

[JsonIgnore]
public virtual Usuario? Usuario { get; set; }

[JsonIgnore]
public virtual SubEmpresa? SubEmpresa { get; set; }

[JsonIgnore]
public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

[JsonIgnore]
public virtual TipoPagoTrabajador? TipoPagoTrabajador { get; set; }

[JsonIgnore]
public virtual Trabajador? Trabajador { get; set; }

[JsonIgnore]
public ICollection<DetallePagoTrabajador>? DetallePagoTrabajadores { get; set; }

[JsonIgnore]
public ICollection<DetallePagoTrabajador>? DetallePagosTrabajador { get; set; }

[JsonIgnore]
public virtual EstadoCobroPago? EstadoCobroPago { get; set; }

}
