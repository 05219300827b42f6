/*
 * Stores the PorcentajePension and PorcentajeSalud deduction rates under one Id.
 */
namespace Domain
{
    public class DeduccionLegal
    {
        public Guid Id { get; set; }
        public decimal PorcentajePension { get; set; }
        public decimal PorcentajeSalud { get; set; }
    }
}
