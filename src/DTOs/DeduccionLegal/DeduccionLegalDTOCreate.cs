/*
 * Create input holding PorcentajePension and PorcentajeSalud as decimal values.
 */
namespace Domain.DTOs.DeduccionLegal;

public class DeduccionLegalDTOCreate
{
    public decimal PorcentajePension { get; set; }
    public decimal PorcentajeSalud { get; set; }
}
