/*
 * Worker credit summary. The tests expect NombreTrabajador to be the first name and MontoAprobado
 * and EstadoProceso to come from a request; cancelled credits list no pending instalments.
 */
using Domain.DTOs.Credito;

namespace Domain.DTOs.Trabajador;

public class TrabajadorDTOViewCredito
{
    public string? NombreTipoCuenta { get; set; }
    public decimal ProcMaxPrestamo { get; set; }
    public decimal ProcMaxDesembolso { get; set; }
    public List<CreditoDTOViewConsultaTrabajador>? Creditos { get; set; }
    public decimal MontoMaximo { get; set; }
    public string? NombreTrabajador { get; set; }
    public decimal MontoAprobado { get; set; }
    public string? EstadoProceso { get; set; }
}
