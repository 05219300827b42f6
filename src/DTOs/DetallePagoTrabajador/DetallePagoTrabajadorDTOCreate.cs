namespace Domain.DTOs.DetallePagoTrabajador;

/// <summary>
/// Create input linking a CobroTrabajador to a PagoTrabajador by their keys.
/// </summary>
public class DetallePagoTrabajadorDTOCreate
{
    public Guid CobroTrabajadorId { get; set; }
    public Guid PagoTrabajadorId { get; set; }
}
