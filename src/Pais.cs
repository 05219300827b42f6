/*
 * Country row holding only an Id and a name.
 */
namespace Domain
{
    public class Pais
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
