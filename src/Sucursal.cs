/*
 * Branch row; the bank-account picker shows its Nombre.
 */
namespace Domain
{
    public class Sucursal
    {
        public Guid Id { get; set; }
        public string? Nombre { get; set; }
    }
}
