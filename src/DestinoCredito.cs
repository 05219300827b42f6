/*
 * Lookup row naming a credit destination in Destino.
 */
namespace Domain
{
    public class DestinoCredito
    {
        public Guid Id { get; set; }
        public string? Destino { get; set; }
    }
}
