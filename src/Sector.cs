/*
 * Sector lookup row; views show its Nombre.
 */
namespace Domain
{
    public class Sector
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
