/*
 * Read shape with a department key, a Clave key and an OperativaCobro flag.
 */
namespace Domain.DTOs.EmpresaMaestra;

public class EmpresaMaestraDTOView
{
    public Guid IdDepartamento { get; set; }
    public Guid Clave { get; set; }
    public bool OperativaCobro { get; set; }
}
