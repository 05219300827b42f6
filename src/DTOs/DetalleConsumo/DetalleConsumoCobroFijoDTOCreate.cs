/*
 * Create input for a fixed-charge consumption detail: only the amount.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleConsumoCobroFijoDTOCreate
{
    public decimal Monto { get; set; }
}
