/*
 * Entity holding an identifier and an optional bank name.
 */
namespace Domain
{
    public class Banco
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
