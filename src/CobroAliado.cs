/*
 * Entity that joins an identifier to a sub-company, a master company, a collection state, a Socio
 * and detail rows. Every reference is JsonIgnore, so its JSON carries only Id.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class CobroAliado
    {
        public Guid Id { get; set; }

        [JsonIgnore]
        public virtual SubEmpresa? SubEmpresa { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

        [JsonIgnore]
        public virtual EstadoCobroPago? EstadoCobroPago { get; set; }

        [JsonIgnore]
        public virtual Socio? Socio { get; set; }

        /// <summary>
        /// Independent of DetalleCobroAliado below: each property holds its own list reference.
        /// </summary>
        [JsonIgnore]
        public ICollection<DetalleCobroAliado>? DetalleCobroAliados { get; set; }

        [JsonIgnore]
        public ICollection<DetalleCobroAliado>? DetalleCobroAliado { get; set; }
    }
}
