/*
 * Input creating a document type with code and name.
 */
namespace Domain.DTOs.TipoDocumento;

public class TipoDocumentoDTOCreate
{
    public string? Codigo { get; set; }
    public string? Nombre { get; set; }
}
