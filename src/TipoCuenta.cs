/*
 * Catalog of account types that bank accounts and workers reference; new entries start active,
 * with creation and modification stamps taken at UTC construction time.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class TipoCuenta
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public bool Estado { get; set; } = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;
        public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;

        [JsonIgnore]
        public ICollection<CuentaBancaria> CuentaBancarias { get; set; }

        [JsonIgnore]
        public ICollection<Trabajador> Trabajadores { get; set; }
    }
}
