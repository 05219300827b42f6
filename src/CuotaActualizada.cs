/*
 * Record of an EstadoCuota value, a pending capital amount and a registration timestamp.
 */
namespace Domain
{
    public class CuotaActualizada
    {
        public Guid Id { get; set; }
        public EstadoCuota Estado { get; set; }
        public decimal MontoPendienteCapital { get; set; }
        public DateTimeOffset FechaRegistro { get; set; }
    }
}
