/*
 * Entity for a credit request by a worker in a sub-company and company. It carries the requested
 * limit, the approved, granted and disbursed amounts, the monthly and late interest rates, the
 * maximum term and the cut-off dates, along with its type, state, destination and audit users. It
 * is the parent of zero or more Credito rows. All navigation properties are hidden from JSON, so
 * API output carries ids and values only.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Solicitud
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Nullable, so a request can exist before a number is assigned.
        /// </summary>
        public long? NumSolicitud { get; set; }
        public decimal Cupo { get; set; }
        public string? Observacion { get; set; }
        public string? ObservacionRechazo { get; set; }
        public string? ObservacionAprueba { get; set; }
        public Guid IdTipoSolicitud { get; set; }
        public Guid IdSubEmpresa { get; set; }
        public Guid IdEmpresa { get; set; }
        public Guid IdTrabajador { get; set; }
        public Guid IdEstadoSolicitud { get; set; }
        public Guid TrabajadorId { get; set; }
        public Guid SubEmpresaId { get; set; }
        public Guid DestinoCreditoId { get; set; }
        public decimal MontoAprobado { get; set; }
        public decimal MontoOtorgado { get; set; }
        public decimal TasaInteresMensual { get; set; }
        public decimal InteresMoratorio { get; set; }
        public decimal MontoDesembolsado { get; set; }
        public int PlazoMaximoPago { get; set; }
        /// <summary>
        /// The cut-off and liquidation dates are nullable and stay null until they are set.
        /// </summary>
        public DateOnly? FechaPrimerCorte { get; set; }
        public DateOnly? FechaUltimoCorte { get; set; }
        public DateOnly? FechaLiquidacion { get; set; }
        public string? EstadoProceso { get; set; }
        public string? ComentarioAnalisis { get; set; }
        public string? ReferenciaSolicitud { get; set; }
        public string? VersionToken { get; set; }
        public Guid IdUsuarioCreacion { get; set; }
        /// <summary>
        /// The modification id and timestamp are non-nullable and have no defaults here, so a new
        /// instance holds Guid.Empty and DateTimeOffset.MinValue until they are assigned.
        /// </summary>
        public Guid IdUsuarioModificacion { get; set; }
        public DateTimeOffset FechaCreacion { get; set; }
        public DateTimeOffset FechaModificacion { get; set; }

        [JsonIgnore]
        public virtual Trabajador Trabajador {get; set;}

        [JsonIgnore]
        public Usuario Usuario { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra EmpresaMaestra { get; set; }

        [JsonIgnore]
        public virtual TipoSolicitud TipoSolicitud { get; set; }

        [JsonIgnore]
        public virtual SubEmpresa SubEmpresa { get; set; }

        [JsonIgnore]
        public virtual EstadoSolicitud EstadoSolicitud { get; set; }

        /// <summary>
        /// Three optional user links, for creator, modifier and analysis user, sit beside the
        /// non-nullable Usuario link.
        /// </summary>
        [JsonIgnore]
        public virtual Usuario? UsuarioCreador { get; set; }

        [JsonIgnore]
        public virtual Usuario? UsuarioModificador { get; set; }

        [JsonIgnore]
        public virtual Usuario? UsuarioAnalisis { get; set; }

        [JsonIgnore]
        public virtual DestinoCredito? DestinoCredito { get; set; }

        [JsonIgnore]
        public ICollection<Credito>? Creditos { get; set; }
    }
}
