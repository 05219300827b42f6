/*
 * Catalog of contract types that workers reference, each with a DeduccioneLegal flag; new entries
 * start active, with creation and modification stamps in UTC.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class TipoContrato
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// A plain flag that defaults to false when not set.
        /// </summary>
        public bool DeduccioneLegal { get; set; }
        public bool Estado { get; set; } = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;
        public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;

        [JsonIgnore]
        public ICollection<Trabajador> Trabajadores { get; set; }
    }
}
