/*
 * Input defining a named interest rate by its Porcentaje.
 */
namespace Domain.DTOs.TasaInteres;

public class TasaInteresDTOCreate
{
    public string? Nombre { get; set; }
    public decimal Porcentaje { get; set; }
}
