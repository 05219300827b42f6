/*
 * Bank account entity with three optional text fields and JsonIgnore links to Banco, TipoCuenta
 * and Sucursal, so its JSON carries only Id and the text.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class CuentaBancaria
    {
        public Guid Id { get; set; }
        public string? NumeroCuenta { get; set; }
        public string? Numero { get; set; }
        public string? Nombre { get; set; }

        [JsonIgnore]
        public virtual Banco? Banco { get; set; }

        [JsonIgnore]
        public virtual TipoCuenta? TipoCuenta { get; set; }

        [JsonIgnore]
        public virtual Sucursal? Sucursal { get; set; }
    }
}
