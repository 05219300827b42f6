/*
 * Detail view of a sub-company. The tests expect Clave to be its Id, Pais, Departamento and
 * Municipio to come through its municipality, and phone, EmailEmpresa and Logo to come from its
 * master company.
 */
namespace Domain.DTOs.SubEmpresa;

public class SubEmpresaDTOView
{
    public Guid IdDepartamento { get; set; }
    public string? NombreTipoEmpresa { get; set; }
    public string? NombreDepartamento { get; set; }
    public string? NombreMunicipio { get; set; }
    public string? NombreEmpresaMaestra { get; set; }
    public string? NombreSubscripcion { get; set; }
    public Guid Clave { get; set; }
    public string? Pais { get; set; }
    public string? Departamento { get; set; }
    public string? Municipio { get; set; }
    public string? ClaveTelefonoOfi { get; set; }
    public string? EmailEmpresa { get; set; }
    public string? Logo { get; set; }
}
