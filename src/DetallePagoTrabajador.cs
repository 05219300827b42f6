/*
 * Worker-payment line carrying CobroTrabajadorId and PagoTrabajadorId. Its worker, charge and
 * consumption navigations are all hidden from JSON by JsonIgnore.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class DetallePagoTrabajador
    {
        public Guid Id { get; set; }
        public Guid CobroTrabajadorId { get; set; }
        public Guid PagoTrabajadorId { get; set; }

        [JsonIgnore]
        public virtual Trabajador? Trabajador { get; set; }

        [JsonIgnore]
        public virtual CobroTrabajador? CobroTrabajador { get; set; }

        [JsonIgnore]
        public virtual DetalleConsumo? DetalleConsumo { get; set; }
    }
}
