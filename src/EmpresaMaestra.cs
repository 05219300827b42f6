/*
 * Master company with lending caps, contact data, logo and municipality. The tests show its
 * OperativaAliados appearing as OperativaCobro, and its phone, CorreoEmpresa and Logo feeding
 * sub-company views.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class EmpresaMaestra
    {
        public Guid Id { get; set; }
        public string? RazonSocial { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
        public decimal ProcMaxDesembolso { get; set; }
        public bool OperativaAliados { get; set; }
        public string? ClaveTelefonoOfi { get; set; }
        public string? CorreoEmpresa { get; set; }
        public string? Logo { get; set; }
        public string? EmpresaName { get; set; }

        [JsonIgnore]
        public virtual Municipio? Municipio { get; set; }
    }
}
