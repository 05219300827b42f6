/*
 * Summary card shape for a worker charge: company, credit state and status names, plus a single
 * DeudaTotal amount.
 */
namespace Domain.DTOs.CobroTrabajador;

public class CobroTrabajadorCardDTOView
{
    public string? NombreSubEmpresa { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreEstadoCredito { get; set; }
    public decimal DeudaTotal { get; set; }
    public string? EmpresaTrabajador { get; set; }
    public string? Estado { get; set; }
}
