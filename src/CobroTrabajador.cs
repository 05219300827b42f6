/*
 * Entity holding two decimal amounts and a free-text EstadoPago, plus JsonIgnore links to both
 * companies, credit state, consumption detail, worker and Cuota. Serialized directly, it writes
 * only Id, CuotaManejo, MontoReliquidado and EstadoPago.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class CobroTrabajador
    {
        public Guid Id { get; set; }
        public decimal CuotaManejo { get; set; }
        public decimal MontoReliquidado { get; set; }
        public string? EstadoPago { get; set; }

        [JsonIgnore]
        public virtual SubEmpresa? SubEmpresa { get; set; }

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra { get; set; }

        [JsonIgnore]
        public virtual EstadoCredito? EstadoCredito { get; set; }

        [JsonIgnore]
        public virtual DetalleConsumo? DetalleConsumo { get; set; }

        [JsonIgnore]
        public virtual Trabajador? Trabajador { get; set; }

        [JsonIgnore]
        public virtual Cuota? Cuota { get; set; }
    }
}
