/*
 * Input renaming an account type identified by Id.
 */
namespace Domain.DTOs.TipoCuenta;

public class TipoCuentaDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
}
