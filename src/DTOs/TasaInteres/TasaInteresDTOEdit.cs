/*
 * Input changing an interest rate's name and Porcentaje by Id.
 */
namespace Domain.DTOs.TasaInteres;

public class TasaInteresDTOEdit
{
    public Guid Id { get; set; }
    public string? Nombre { get; set; }
    public decimal Porcentaje { get; set; }
}
