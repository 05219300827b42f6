/*
 * Entity for a company's interest-rate setting. It stores a base percentage with daily and monthly
 * forms, a validity date and a maximum term, and links to the credits that use it.
 */
using Domain.Utils;
using System.Text.Json.Serialization;

namespace Domain;
public class TasaInteres
    {
        public Guid Id {get; set;}
        public string? Nombre {get; set;}
        public decimal Porcentaje {get; set;}
        /// <summary>
        /// The three percentages are stored independently, and nothing here derives the daily or
        /// monthly value from Porcentaje, so whoever sets them must keep them consistent.
        /// </summary>
        public decimal PorcentajeDiario {get; set;}
        public decimal PorcentajeMensual { get; set; }
        public Guid IdEmpresa {get; set;}
        public Guid IdUsuarioCreacion {get; set;}
        public Guid IdUsuarioModificacion {get; set;}
        public DateOnly Vigencia {get; set;}
        public int PlazoMaximo {get; set;}
        public bool Estado {get; set;} = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;// Guarda la fecha y hora de registro
        public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;// Guarda la fecha y hora de modificación

        [JsonIgnore]
        public virtual EmpresaMaestra? EmpresaMaestra {get; set;}
        [JsonIgnore]
        public virtual Usuario? Usuario { get; set; }
        [JsonIgnore]
        public ICollection<Credito>? Creditos { get; set; }

    }
