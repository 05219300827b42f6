/*
 * Create input for a Documento record, holding only the name.
 */
namespace Domain.DTOs.Documento;

public class DocumentoDTOCreate
{
    public string? Nombre { get; set; }
}
