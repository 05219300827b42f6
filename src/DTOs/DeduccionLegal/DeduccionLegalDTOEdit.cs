/*
 * Edit input: the identifier plus both deduction percentage values.
 */
namespace Domain.DTOs.DeduccionLegal;

public class DeduccionLegalDTOEdit
{
    public Guid Id { get; set; }
    public decimal PorcentajePension { get; set; }
    public decimal PorcentajeSalud { get; set; }
}
