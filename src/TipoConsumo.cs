/*
 * Catalog of consumption types that consumption details reference; new entries start active with a
 * UTC creation stamp.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class TipoConsumo
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public bool Estado { get; set; } = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;

        [JsonIgnore]
        public ICollection<DetalleConsumo> DetalleConsumos { get; set; }
    }
}
