/*
 * Read shape with bank name, account type name and account number.
 */
namespace Domain.DTOs.CuentaBancaria;

public class CuentaBancariaDTOView
{
    public string? NombreBanco { get; set; }
    public string? NombreTipoCuenta { get; set; }
    public string? NumeroCuenta { get; set; }
}
