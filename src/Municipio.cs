/*
 * Municipality row carrying its department's key and navigation; JsonIgnore hides the navigation
 * from JSON.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Municipio
    {
        public Guid Id { get; set; }
        public Guid IdDepartamento { get; set; }
        public string? Nombre { get; set; }

        [JsonIgnore]
        public virtual Departamento? Departamento { get; set; }
    }
}
