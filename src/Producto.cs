/*
 * Product row holding only an Id and a name.
 */
namespace Domain
{
    public class Producto
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
