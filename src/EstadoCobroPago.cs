/*
 * Lookup row naming a charge or payment state.
 */
namespace Domain
{
    public class EstadoCobroPago
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
