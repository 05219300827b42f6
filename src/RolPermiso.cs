/*
 * Join entity that pairs one role with one permission through IdRol and IdPermiso.
 */
using System.Text.Json.Serialization;

namespace Domain
{
    public class RolPermiso
    {
        public Guid Id { get; set; }
        public Guid IdRol { get; set; }
        public Guid IdPermiso { get; set; }
        /// <summary>
        /// This property has no default, so it holds DateTimeOffset.MinValue until it is set.
        /// </summary>
        public DateTimeOffset FechaCreacion { get; set; }

        [JsonIgnore]
        public virtual Rol Roles { get; set; }
        [JsonIgnore]
        public virtual Permiso Permisos { get; set; }
    }
}
