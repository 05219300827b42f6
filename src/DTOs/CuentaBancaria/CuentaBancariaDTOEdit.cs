/*
 * Edit input for a bank account: identifier and account number.
 */
namespace Domain.DTOs.CuentaBancaria;

public class CuentaBancariaDTOEdit
{
    public Guid Id { get; set; }
    public string? NumeroCuenta { get; set; }
}
