/*
 * Rate view; the tests expect Plazo copied from PlazoMaximo.
 */
namespace Domain.DTOs.TasaInteres;

public class TasaInteresDTOView
{
    public string? NombreEmpresa { get; set; }
    public int Plazo { get; set; }
}
