/*
 * Lookup row naming a gender, shown through Nombre.
 */
namespace Domain
{
    public class Genero
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
