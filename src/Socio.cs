/*
 * Partner store record with contact data, head office, cashier, Responsable, account number and
 * municipality; the tests show Direccion appearing as dAreaTrabajo.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Socio
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
        public string? Telefono { get; set; }
        public string? Correo { get; set; }
        public string? Direccion { get; set; }
        public string? CasaMatriz { get; set; }
        public string? Cajero { get; set; }
        public string? Responsable { get; set; }
        public string? NumeroCuenta { get; set; }

        [JsonIgnore]
        public virtual Municipio? Municipio { get; set; }
    }
}
