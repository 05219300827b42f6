/*
 * Create input for CapitalInversion, carrying only the due date.
 */
namespace Domain.DTOs.CapitalInversion;

public class CapitalInversionDTOCreate
{
    public DateOnly FechaVencimiento { get; set; }
}
