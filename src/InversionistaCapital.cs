/*
 * Links a capital contribution row to its investor, hidden from JSON.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class InversionistaCapital
    {
        public Guid Id { get; set; }

        [JsonIgnore]
        public virtual Inversionista? Inversionista { get; set; }
    }
}
