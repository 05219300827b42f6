/*
 * Entity named CobroFijo, holding only an identifier and an optional name.
 */
namespace Domain
{
    public class CobroFijo
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
