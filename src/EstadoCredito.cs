/*
 * Lookup row naming a credit state.
 */
namespace Domain
{
    public class EstadoCredito
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
