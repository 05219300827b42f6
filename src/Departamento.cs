/*
 * Department row; JsonIgnore leaves its Pais link out of JSON output.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Departamento
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }

        [JsonIgnore]
        public virtual Pais? Pais { get; set; }
    }
}
