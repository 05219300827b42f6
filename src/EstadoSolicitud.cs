/*
 * Lookup row naming a request state.
 */
namespace Domain
{
    public class EstadoSolicitud
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
