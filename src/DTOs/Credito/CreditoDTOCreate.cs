/*
 * Create input for a credit: the request key and the credited amount.
 */
namespace Domain.DTOs.Credito;

public class CreditoDTOCreate
{
    public Guid IdSolicitud { get; set; }
    public decimal MontoCredito { get; set; }
}
