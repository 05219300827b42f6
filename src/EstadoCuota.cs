/*
 * Instalment state; in the tests Pagada marks paid lines and Pendiente pending ones.
 */
namespace Domain
{
    public enum EstadoCuota
    {
        Pendiente,
        Pagada
    }
}
