/*
 * Ally payment header linking state, ally, master company and partner, with two detail-line
 * collections. The tests fill only DetallePagoAliado, and the payment views read their lines from
 * that one.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class PagoAliado
    {
        public Guid Id { get; set; }

        [JsonIgnore]
        public virtual EstadoCobroPago? EstadoCobroPago { get; set; }

        [JsonIgnore]
        public virtual SubEmpresa? SubEmpresa { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

        [JsonIgnore]
        public virtual Socio? Socio { get; set; }

        [JsonIgnore]
        public ICollection<DetallePagoAliado>? DetallePagoAliados { get; set; }

        [JsonIgnore]
        public ICollection<DetallePagoAliado>? DetallePagoAliado { get; set; }
    }
}
