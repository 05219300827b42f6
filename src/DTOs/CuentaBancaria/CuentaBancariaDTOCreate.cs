/*
 * Create input for a bank account, carrying only the account number.
 */
namespace Domain.DTOs.CuentaBancaria;

public class CuentaBancariaDTOCreate
{
    public string? NumeroCuenta { get; set; }
}
