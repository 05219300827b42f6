/*
 * Input creating an account type from its name alone.
 */
namespace Domain.DTOs.TipoCuenta;

public class TipoCuentaDTOCreate
{
    public string? Nombre { get; set; }
}
