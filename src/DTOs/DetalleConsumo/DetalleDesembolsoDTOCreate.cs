/*
 * Create input: the request key and the disbursement amount.
 */
namespace Domain.DTOs.DetalleConsumo;

public class DetalleDesembolsoDTOCreate
{
    public Guid IdSolicitud { get; set; }
    public decimal MontoDesembolso { get; set; }
}
