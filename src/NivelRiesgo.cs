/*
 * Lookup row naming a risk level.
 */
namespace Domain
{
    public class NivelRiesgo
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
