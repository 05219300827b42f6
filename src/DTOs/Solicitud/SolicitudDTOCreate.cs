/*
 * Input creating a request of one type for one worker.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudDTOCreate
{
    public decimal Cupo { get; set; }
    public Guid IdTipoSolicitud { get; set; }
    public Guid IdTrabajador { get; set; }
}
