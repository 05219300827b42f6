/*
 * Selection-list shape for a bank account: bank, type, account name and Sucursal.
 */
namespace Domain.DTOs.CuentaBancaria;

public class CuentaBancariaDTOViewSelect
{
    public string? NombreBanco { get; set; }
    public string? NombreTipoCuenta { get; set; }
    public string? NombreCuenta { get; set; }
    public string? Sucursal { get; set; }
}
