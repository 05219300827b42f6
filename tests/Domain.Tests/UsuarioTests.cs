/*
 * Tests the user maps: the login, list and by-id views resolve role, user type, company and
 * department names, and the edit DTOs treat the password and company specially. The stored
 * password is copied to an edit DTO only when it has visible characters, and it is never copied
 * from an edit DTO back onto the user. Edit maps leave EmpresaMaestra and EmpresaMaestraId as they
 * were.
 */
using Domain.DTOs.Usuario;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class UsuarioTests
{
    /// <summary>
    /// Shared across tests as one instance, so the company checks compare against this exact
    /// object.
    /// </summary>
    private static readonly EmpresaMaestra Matriz = new() { Id = Guid.NewGuid(), RazonSocial = "Matriz SAS" };

    private static Usuario NuevoUsuario(string contrasena = "hash-guardado") => new()
    {
        Nombre = "Ana", Apellido = "Gil", Correo = "ana@correo.co", Contrasena = contrasena,
        EmpresaMaestra = Matriz, EmpresaMaestraId = Matriz.Id.ToString(),
        Rol = new Rol { Nombre = "Administrador" }, TipoUsuario = new TipoUsuario { Nombre = "Empresa" },
        SubEmpresa = new SubEmpresa { RazonSocial = "Aliado SAS" },
        Municipio = new Municipio { IdDepartamento = Guid.NewGuid() }
    };

    [Fact]
    public void UserViewsResolveNamesAndEditMapsKeepThePassword()
    {
        var usuario = NuevoUsuario();

        var login = Mapper.Map<UsuarioLoginDTOView>(usuario);
        Assert.Equal(("Empresa", "Administrador"), (login.NombreTipoUsuario, login.NombreRol));
        var lista = Mapper.Map<UsuarioDTOView>(usuario);
        Assert.Equal(("Administrador", "Matriz SAS", "Aliado SAS", "Empresa"), (lista.NombreRol, lista.NombreEmpresaMaestra, lista.NombreSubEmpresa, lista.NombreTipoUsuario));
        // The department id is read through the user's Municipio.
        Assert.Equal(usuario.Municipio!.IdDepartamento, Mapper.Map<UsuarioComunesDTOViewBy>(usuario).IdDepartamento);
        Assert.Equal(usuario.Municipio.IdDepartamento, Mapper.Map<UsuarioEmpresaDTOViewBy>(usuario).IdDepartamento);

        Assert.Equal("hash-guardado", Mapper.Map<UsuarioComunesDTOEdit>(usuario).Contrasena);
        Mapper.Map(new UsuarioComunesDTOEdit { Nombre = "Ana María", Apellido = "Gil", Contrasena = "nueva" }, usuario);
        Assert.Equal(("Ana María", "hash-guardado"), (usuario.Nombre, usuario.Contrasena));
    }

    [Fact]
    public void PasswordIsCopiedOnlyWithVisibleTextAndNeverWrittenBack()
    {
        // A password of only spaces maps to null for both edit DTOs.
        Assert.Null(Mapper.Map<UsuarioEmpresaDTOEdit>(NuevoUsuario("   ")).Contrasena);
        Assert.Null(Mapper.Map<UsuarioComunesDTOEdit>(NuevoUsuario("   ")).Contrasena);
        Assert.Equal("hash-guardado", Mapper.Map<UsuarioEmpresaDTOEdit>(NuevoUsuario()).Contrasena);

        var usuario = NuevoUsuario();
        // Even an empty password in the DTO leaves the stored one untouched.
        Mapper.Map(new UsuarioEmpresaDTOEdit { Contrasena = "" }, usuario);
        Assert.Equal("hash-guardado", usuario.Contrasena);
    }

    [Fact]
    public void EditMapsKeepTheUsersCompany()
    {
        var comun = NuevoUsuario();
        Mapper.Map(new UsuarioComunesDTOEdit { Nombre = "Ana", Apellido = "Gil" }, comun);
        Assert.Equal((Matriz, Matriz.Id.ToString()), (comun.EmpresaMaestra, comun.EmpresaMaestraId));

        var empresa = NuevoUsuario();
        // A DTO with every member unset still must not clear the company link.
        Mapper.Map(new UsuarioEmpresaDTOEdit(), empresa);
        Assert.Equal((Matriz, Matriz.Id.ToString()), (empresa.EmpresaMaestra, empresa.EmpresaMaestraId));
    }
}
