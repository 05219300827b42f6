/*
 * Input registering a worker by document number, first name and first surname.
 */
namespace Domain.DTOs.Trabajador;

public class TrabajadorDTOCreate
{
    public string? NumDoc { get; set; }
    public string? PrimerNombre { get; set; }
    public string? PrimerApellido { get; set; }
}
