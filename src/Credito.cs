/*
 * Credit entity holding the request key, interest rate, amounts, status text and late-payment
 * figures. Its JsonIgnore navigations reach parties, users, the request, consumption details and
 * instalments, so only the scalar members reach System.Text.Json output.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Credito
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Stored apart from the Solicitud navigation; nothing in this class keeps the key and the
        /// object in step.
        /// </summary>
        public Guid IdSolicitud { get; set; }
        public decimal CupoDisponible { get; set; }
        public decimal PorcTasaInteres { get; set; }
        public decimal MontoCredito { get; set; }
        public string? Estado { get; set; }
        public decimal MontoMora { get; set; }
        public decimal MoraAplicada { get; set; }
        public decimal MontoInteresNormal { get; set; }
        public int DiasMora { get; set; }
        /// <summary>
        /// These two dates stay null until set, whereas DiasMora defaults to 0.
        /// </summary>
        public DateOnly? FechaFinMora { get; set; }
        public DateOnly? FechaAplicarMora { get; set; }

        [JsonIgnore]
        public virtual Trabajador? Trabajador { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

        [JsonIgnore]
        public virtual SubEmpresa? SubEmpresa { get; set; }

        [JsonIgnore]
        public virtual EstadoCredito? EstadoCredito { get; set; }

        /// <summary>
        /// Two separate Usuario references, so the supervisor and the creator can be different
        /// users.
        /// </summary>
        [JsonIgnore]
        public virtual Usuario? UsuarioSupervisorCrea { get; set; }

        [JsonIgnore]
        public virtual Usuario? UsuarioCreador { get; set; }

        [JsonIgnore]
        public virtual Solicitud? Solicitud { get; set; }

        /// <summary>
        /// DetalleConsumos and DetallesConsumo are independent lists; adding to one leaves the
        /// other unchanged.
        /// </summary>
        [JsonIgnore]
        public ICollection<DetalleConsumo>? DetalleConsumos { get; set; }

        [JsonIgnore]
        public ICollection<DetalleConsumo>? DetallesConsumo { get; set; }

        [JsonIgnore]
        public ICollection<Cuota>? Cuotas { get; set; }
    }
}
