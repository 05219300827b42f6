/*
 * Edit input for CapitalInversion: the identifier plus the due date.
 */
namespace Domain.DTOs.CapitalInversion;

public class CapitalInversionDTOEdit
{
    public Guid Id { get; set; }
    public DateOnly FechaVencimiento { get; set; }
}
