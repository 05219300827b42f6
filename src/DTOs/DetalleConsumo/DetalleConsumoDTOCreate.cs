/*
 * Create input with amount, instalment count and invoice number.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleConsumoDTOCreate
{
    public decimal Monto { get; set; }
    public int NumeroCuotas { get; set; }
    public string? NumeroFactura { get; set; }
}
