/*
 * Ally-payment line carrying MontoCobrar for one consumption, with DetalleConsumoId and
 * PagoAliadoId keys and a JSON-hidden consumption navigation.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class DetallePagoAliado
    {
        public Guid Id { get; set; }
        public Guid DetalleConsumoId { get; set; }
        public Guid PagoAliadoId { get; set; }
        public decimal MontoCobrar { get; set; }

        [JsonIgnore]
        public virtual DetalleConsumo? DetalleConsumo { get; set; }
    }
}
