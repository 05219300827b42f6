/*
 * Catalog of payment types that credits reference; new entries start active with a zero-offset UTC
 * creation stamp.
 */
using System.Text.Json.Serialization;

namespace Domain;
    public class TipoPago
    {
        public Guid Id {get; set;}
        public string? Nombre {get; set;}
        public bool Estado {get; set;} = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTime.UtcNow;

        [JsonIgnore]
        public ICollection<Credito>? Creditos { get; set; }
    }
