/*
 * One ally-charge line holding MontoCobrar for a consumption; JsonIgnore keeps that link out of
 * JSON.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class DetalleCobroAliado
    {
        public Guid Id { get; set; }
        public decimal MontoCobrar { get; set; }

        [JsonIgnore]
        public virtual DetalleConsumo? DetalleConsumo { get; set; }
    }
}
