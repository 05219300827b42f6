/*
 * Input updating a request's Cupo and state by Id.
 */
namespace Domain.DTOs.Solicitud;

public class SolicitudDTOEdit
{
    public Guid Id { get; set; }
    public decimal Cupo { get; set; }
    public Guid IdEstadoSolicitud { get; set; }
}
