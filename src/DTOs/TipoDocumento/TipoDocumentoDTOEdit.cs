/*
 * Input changing a document type's code and name by Id.
 */
namespace Domain.DTOs.TipoDocumento;

public class TipoDocumentoDTOEdit
{
    public Guid Id { get; set; }
    public string? Codigo { get; set; }
    public string? Nombre { get; set; }
}
