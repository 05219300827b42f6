/*
 * Input correcting a worker's document number and first names, found by Id.
 */
namespace Domain.DTOs.Trabajador;

public class TrabajadorDTOEdit
{
    public Guid Id { get; set; }
    public string? NumDoc { get; set; }
    public string? PrimerNombre { get; set; }
    public string? PrimerApellido { get; set; }
}
