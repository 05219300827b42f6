/*
 * Instalment entity with amount, date and sequence number. SubEmpresaId is a bare key, while the
 * worker link and the latest CuotaActualizada are JsonIgnore.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Cuota
    {
        public Guid Id { get; set; }
        public Guid SubEmpresaId { get; set; }
        public decimal MontoCuota { get; set; }
        public DateOnly FechaCuota { get; set; }
        public int Numero { get; set; }

        [JsonIgnore]
        public virtual Trabajador? Trabajador { get; set; }

        [JsonIgnore]
        public virtual CuotaActualizada? UltimaCuotaActualizada { get; set; }
    }
}
