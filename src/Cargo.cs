/*
 * Entity named Cargo, holding only an identifier and an optional name.
 */
namespace Domain
{
    public class Cargo
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
