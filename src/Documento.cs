/*
 * Lookup row holding a document name under an Id.
 */
namespace Domain
{
    public class Documento
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
