/*
 * Entity for a worker in a sub-company and company. It holds identity and contact data, salary and
 * deduction figures, banking details, contract dates and credit capacity values, with links to
 * catalog rows such as document type, bank, account type, risk level, gender, contract type,
 * sector and municipality. It is the parent of credits, requests, consumption details,
 * collections, payments, instalments and users. Several facts appear under two property names,
 * such as Telefono and TelefonoPrincipal; these are separate properties, and setting one leaves
 * the other unchanged.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Trabajador
    {
        public Guid Id { get; set; }
        /// <summary>
        /// NumDoc is nullable, while the name parts, address and photo are non-nullable strings
        /// that stay null until assigned.
        /// </summary>
        public string? NumDoc { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string? Telefono { get; set; }
        public string? Telefono2 { get; set; }
        public string Direccion { get; set; }
        /// <summary>
        /// CapacidadEndeudamiento, SalarioBase, OtroIngreso, Pension and Salud are non-nullable
        /// decimals that default to 0, while SalarioDevengado is nullable and reads null when
        /// unset.
        /// </summary>
        public decimal CapacidadEndeudamiento { get; set; }
        public Guid IdGenero { get; set; }
        public string? Correo { get; set; }
        public string? NumCuentaBancaria { get; set; }
        public decimal? SalarioDevengado { get; set; }
        public decimal SalarioBase { get; set; }
        public decimal OtroIngreso { get; set; }
        /// <summary>
        /// The contract start and end are nullable, but FechaNacimiento and FechaIngreso are not,
        /// so those two read as DateOnly.MinValue when unset.
        /// </summary>
        public DateOnly? FechaInicioContrato { get; set; }
        public DateOnly? FechaFinContrato { get; set; }
        public DateOnly FechaNacimiento { get; set; }
        public decimal Pension { get; set; }
        public decimal Salud { get; set; }
        public string? Cargo { get; set; }
        /// <summary>
        /// Foto is non-nullable and Firma is nullable; this class puts no limit on the format of
        /// either string.
        /// </summary>
        public string Foto { get; set; }
        public string? Firma { get; set; }
        /// <summary>
        /// These catalog foreign keys are non-nullable Guids, so an unassigned link holds
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid IdNivelRiesgo { get; set; }
        public Guid IdBanco { get; set; }
        public Guid IdTipoCuenta { get; set; }
        public Guid IdTipoDoc { get; set; }
        public Guid IdEmpresa { get; set; }
        public Guid IdSubEmpresa { get; set; }
        public Guid IdDeduccionLegal { get; set; }
        public Guid IdTipoContrato { get; set; }
        public Guid IdMunicipio { get; set; }
        /// <summary>
        /// SectorId is a non-nullable Guid while the Sector navigation is nullable; SubEmpresaId is
        /// nullable and separate from IdSubEmpresa.
        /// </summary>
        public Guid SectorId { get; set; }
        public Guid? SubEmpresaId { get; set; }
        public string? Nombre { get; set; }
        public string? Apellido { get; set; }
        public string? Nombres { get; set; }
        public string? Apellidos { get; set; }
        public string? Cedula { get; set; }
        public string? TipoIngreso { get; set; }
        public string? LugarTrabajo { get; set; }
        public string? TelefonoPrincipal { get; set; }
        public string? TelefonoSecundario { get; set; }
        public string? CorreoElectronico { get; set; }
        public string? Rubro { get; set; }
        public string? EntidadLaboral { get; set; }
        public string? NumeroCuenta { get; set; }
        public string? UrlFotoPerfil { get; set; }
        public DateOnly FechaIngreso { get; set; }
        /// <summary>
        /// CupoDisponible, Cuota, MontoMaximo and SalarioBasico are plain stored values, and
        /// nothing in this class computes them from salary or capacity.
        /// </summary>
        public decimal CupoDisponible { get; set; }
        public decimal Cuota { get; set; }
        public decimal MontoMaximo { get; set; }
        public decimal SalarioBasico { get; set; }
        /// <summary>
        /// NumDependientes defaults to 0 and Domiciliado to false; Estado is the only property here
        /// that defaults to true.
        /// </summary>
        public int NumDependientes { get; set; }
        public bool Domiciliado { get; set; }
        public bool Estado { get; set; } = true;
        /// <summary>
        /// The creation and modification stamps start at the UTC time of construction, and the
        /// audit user ids default to Guid.Empty.
        /// </summary>
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;

        public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;
        public Guid IdUsuarioCreacion { get; set; }
        public Guid IdUsuarioModificacion { get; set; }

        [JsonIgnore]
        public virtual DeduccionLegal DeduccionLegal { get; set; }
        [JsonIgnore]
        public virtual TipoDocumento TipoDocumento { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra EmpresaMaestra { get; set; }

        [JsonIgnore]
        public SubEmpresa SubEmpresa { get; set; }

        [JsonIgnore]
        public Usuario Usuario { get; set; }

        [JsonIgnore]
        public virtual Municipio Municipio { get; set; }

        [JsonIgnore]
        public TipoCuenta TipoCuenta { get; set; }

        [JsonIgnore]
        public Banco Banco { get; set; }

        [JsonIgnore]
        public NivelRiesgo NivelRiesgo { get; set; }

        [JsonIgnore]
        public Genero Genero { get; set; }

        [JsonIgnore]
        public TipoContrato TipoContrato { get; set; }

        [JsonIgnore]
        public virtual Sector? Sector { get; set; }

        [JsonIgnore]
        public ICollection<Credito>? Creditos { get; set; }

        [JsonIgnore]
        public ICollection<Solicitud>? Solicitudes { get; set; }

        [JsonIgnore]
        public ICollection<DetalleConsumo>? DetalleConsumos { get; set; }

        [JsonIgnore]
        public ICollection<CobroTrabajador>? CobroTrabajadores { get; set; }

        [JsonIgnore]
        public ICollection<Usuario>? Usuarios { get; set; }

        [JsonIgnore]
        public ICollection<PagoTrabajador>? PagoTrabajadores { get; set; }

        [JsonIgnore]
        public ICollection<DetallePagoTrabajador>? DetallePagoTrabajadores { get; set; }

        [JsonIgnore]
        public ICollection<Cuota>? Cuotas { get; set; }
    }
}
