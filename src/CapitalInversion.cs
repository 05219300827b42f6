/*
 * Entity with an identifier and a due date. Its EmpresaMaestra link and investor collection are
 * JsonIgnore, so System.Text.Json skips both.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class CapitalInversion
    {
        public Guid Id { get; set; }
        public DateOnly FechaVencimiento { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

        [JsonIgnore]
        public ICollection<InversionistaCapital>? InversionistasCapital { get; set; }
    }
}
