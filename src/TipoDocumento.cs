/*
 * Catalog of document types with a code and a name, referenced by workers; new entries start
 * active with UTC stamps.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class TipoDocumento
    {
        public Guid Id { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public bool Estado { get; set; } = true;
        /// <summary>
        /// DateTime.UtcNow converts implicitly to a DateTimeOffset with a zero offset, which
        /// matches the DateTimeOffset.UtcNow used in the other entities.
        /// </summary>
        public DateTimeOffset FechaModificacion { get; set; } = DateTime.UtcNow;

        public DateTimeOffset FechaCreacion { get; set; } = DateTime.UtcNow;

         [JsonIgnore]
        public ICollection<Trabajador> Trabajadores { get; set; }


    }
}
