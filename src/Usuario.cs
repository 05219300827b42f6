/*
 * Entity for a system user with name, email, password string and identifier. It is tied to a role,
 * a user type and a municipality, and optionally to a company, a sub-company and a worker. It is
 * the parent side of many records, such as credits, requests, payments, rate settings and bank
 * accounts. All navigation properties are hidden from JSON, so serialized users carry scalar
 * fields only.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Usuario
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string? Apellidos { get; set; }
        public string? Identificador { get; set; }
        public string Correo { get; set; }
        public string Contrasena { get; set; }
        public Guid IdRol { get; set; }
        /// <summary>
        /// IdEmpresa is a nullable Guid and EmpresaMaestraId is a nullable string; they are
        /// independent properties, and neither is filled from the other here.
        /// </summary>
        public Guid? IdEmpresa { get; set; }
        public string? EmpresaMaestraId { get; set; }
        public Guid IdTipoUsuario { get; set; }
        public Guid IdMunicipio { get; set; }
        /// <summary>
        /// A null IdSubEmpresa or IdTrabajador means the user has no sub-company or no worker link.
        /// </summary>
        public Guid? IdSubEmpresa { get; set; }
        public Guid? IdTrabajador { get; set; }
        public bool Estado { get; set; } = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;
        public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;
        /// <summary>
        /// The audit user ids default to Guid.Empty, and both timestamps start at the UTC time of
        /// construction.
        /// </summary>
        public Guid IdUsuarioCreacion { get; set; }
        public Guid IdUsuarioModificacion { get; set; }

        /// <summary>
        /// Usuarios and usuarios differ only in case; C# treats them as two properties, a single
        /// Usuario here and a collection of Usuario further down.
        /// </summary>
        [JsonIgnore]
        public Usuario Usuarios { get; set; }

        [JsonIgnore]
        public SubEmpresa SubEmpresa { get; set; }

        [JsonIgnore]
        public ICollection<Usuario> usuarios { get; set; }

        [JsonIgnore]
        public virtual Trabajador Trabajador { get; set; }

        [JsonIgnore]
        public virtual Rol Rol { get; set; }

        [JsonIgnore]
        public virtual TipoUsuario TipoUsuario { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

        [JsonIgnore]
        public ICollection<EmpresaMaestra>? EmpresaMaestras { get; set; }

        [JsonIgnore]
        public virtual Municipio? Municipio { get; set; }

        [JsonIgnore]
        public ICollection<CapitalInversion>? CapitalInversiones { get; set; }

        [JsonIgnore]
        public ICollection<DetalleConsumo>? DetalleConsumos { get; set; }

        [JsonIgnore]
        public ICollection<SubEmpresa>? SubEmpresas { get; set; }

        [JsonIgnore]
        public ICollection<TasaInteres>? TasaInteres { get; set; }

        [JsonIgnore]
        public ICollection<CobroTrabajador>? CobroTrabajadores { get; set; }

        [JsonIgnore]
        public ICollection<Solicitud>? Solicitudes { get; set; }

        [JsonIgnore]
        public ICollection<Trabajador> Trabajadores { get; set; }

        [JsonIgnore]
        public ICollection<Credito>? Creditos { get; set; }

        [JsonIgnore]
        public ICollection<NivelRiesgo>? NivelesRiesgos { get; set; }

        [JsonIgnore]
        public ICollection<CuentaBancaria>? CuentaBancarias { get; set; }

        [JsonIgnore]
        public ICollection<PagoAliado>? PagoAliados { get; set; }
        [JsonIgnore]
        public ICollection<CobroAliado>? CobroAliados { get; set; }
        [JsonIgnore]
        public ICollection<PagoTrabajador>? PagoTrabajadores { get; set; }
        [JsonIgnore]
        public ICollection<DeduccionLegal>? DeduccionesLegales { get; set; }
        [JsonIgnore]
        public ICollection<CobroFijo>? CobroFijos { get; set; }
    }
}
