/*
 * Consumption record tying a request, credit, product, ally and registering user to an amount,
 * instalment count, invoice and disbursed amount. Every navigation carries JsonIgnore, so JSON
 * output holds only the scalar members, including the IdSolicitud key.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class DetalleConsumo
    {
        public Guid Id { get; set; }
        /// <summary>
        /// IdSolicitud holds the request key beside the Solicitud navigation; the ally-charge view
        /// in the tests reports this value as its line Id.
        /// </summary>
        public Guid IdSolicitud { get; set; }
        public decimal Monto { get; set; }
        public int NumeroCuotas { get; set; }
        public string? NumeroFactura { get; set; }
        public decimal MontoDesembolso { get; set; }
        public DateTimeOffset FechaRegistro { get; set; }

        [JsonIgnore]
        public virtual CuentaBancaria? CuentaBancaria { get; set; }

        [JsonIgnore]
        public virtual Trabajador? Trabajador { get; set; }

        [JsonIgnore]
        public virtual SubEmpresa? SubEmpresa { get; set; }

        [JsonIgnore]
        public virtual EstadoCredito? EstadoCredito { get; set; }

        [JsonIgnore]
        public virtual TipoConsumo? TipoConsumo { get; set; }

        [JsonIgnore]
        public virtual Credito? Credito { get; set; }

        [JsonIgnore]
        public virtual Solicitud? Solicitud { get; set; }

        [JsonIgnore]
        public virtual Producto? Producto { get; set; }

        [JsonIgnore]
        public virtual Socio? Socio { get; set; }

        [JsonIgnore]
        public virtual Usuario? UsuarioRegistro { get; set; }
    }
}
