/*
 * Entity for a named role that users reference and that gets its permissions through RolPermiso
 * join rows; new instances start active with a UTC creation stamp.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class Rol
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public bool Estado { get; set; } = true;
        public DateTimeOffset FechaCreacion { get; set; } = DateTimeOffset.UtcNow;

        [JsonIgnore]
        public virtual ICollection<Usuario> Usuarios { get; set; }
        [JsonIgnore]
        public virtual ICollection<RolPermiso> RolesPermisos { get; set; }
    }
}
