/*
 * Holds only an Id, copied from a ValidacionSolicitud in the tests.
 */
namespace Domain.DTOs.Trabajador;

public class TrabajadorPDFDTOView
{
    public Guid Id { get; set; }
}
