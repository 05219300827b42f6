/*
 * Investor row holding only an Id and a name.
 */
namespace Domain
{
    public class Inversionista
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
