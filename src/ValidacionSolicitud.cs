/*
 * Holds only an Id, which the PDF view copies.
 */
namespace Domain
{
    public class ValidacionSolicitud
    {
        public Guid Id { get; set; }
    }
}
