/*
 * Edit input for a credit: identifier, request key and credited amount.
 */
namespace Domain.DTOs.Credito;

public class CreditoDTOEdit
{
    public Guid Id { get; set; }
    public Guid IdSolicitud { get; set; }
    public decimal MontoCredito { get; set; }
}
