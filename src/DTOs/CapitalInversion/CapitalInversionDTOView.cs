/*
 * Read shape with a company name, a Finalizado flag and an Inversionista list.
 */
namespace Domain.DTOs.CapitalInversion;

public class CapitalInversionDTOView
{
    public string? NombreEmpresaMaestra { get; set; }
    public bool Finalizado { get; set; }
    public List<Inversionista>? Inversionistas { get; set; }
}
