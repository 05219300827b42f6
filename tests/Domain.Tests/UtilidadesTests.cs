/*
 * Covers the Domain.Utils helpers, data-annotation validation of several DTOs and JSON
 * serialization of entities. The clock test brackets the generator calls between two readings of
 * local time. Validar collects every validation error of an object, so the tests can assert on the
 * single member that fails.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text.Json;
using Domain.DTOs.Usuario;
using Domain.Utils;
using Xunit;

namespace Domain.Tests;

public class UtilidadesTests
{
    /// <summary>
    /// Fourteen digits running from year to seconds, the shape the payment number is parsed with.
    /// </summary>
    private const string Formato = "yyyyMMddHHmmss";

    [Fact]
    public void GetSHA256GivesTheLowercaseHexDigest()
    {
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Encrypt.GetSHA256("abc"));
    }

    [Fact]
    public void ClockNumbersAreTheLocalTimeAndItWithoutTheFirstDigit()
    {
        var antes = DateTime.Now;
        var pago = GeneradorNumerosAleatorios.GenerarNumeroPagos();
        var numero = GeneradorNumerosAleatorios.GenerarNumeroAleatorio();
        var despues = DateTime.Now;

        var momento = DateTime.ParseExact(pago, Formato, CultureInfo.InvariantCulture);
        // The format drops fractions of a second, so the parsed moment can fall just before antes;
        // the window therefore starts one second early.
        Assert.InRange(momento, antes.AddSeconds(-1), despues);
        // The number is the timestamp string minus its first character, parsed as a long, so a
        // leading zero is lost; either reading is accepted because the second may change between
        // the calls.
        Assert.Contains(numero, new[] { antes, despues }.Select(t => long.Parse(t.ToString(Formato)[1..])));
    }

    private static List<ValidationResult> Validar(object dto)
    {
        var errores = new List<ValidationResult>();
        // validateAllProperties makes it check every attribute, not only Required.
        Validator.TryValidateObject(dto, new ValidationContext(dto), errores, validateAllProperties: true);
        return errores;
    }

    [Fact]
    public void RequiredMembersAreEnforced()
    {
        var registro = new RegistroTrabajadorDTOCreate { IdTipoDoc = Guid.NewGuid(), NumDoc = "1020", Contrasena = "clave" };
        // Exactly one error, on Correo, shows that the other set members satisfy their rules.
        Assert.Equal("Correo", Assert.Single(Validar(registro)).MemberNames.Single());
        registro.Correo = "eva@correo.co";
        Assert.Empty(Validar(registro));

        var empresa = new ResgistroEmpresaDTOCreate { Nombre = "Ana", Apellido = "Gil", Contrasena = "clave", IdRol = Guid.NewGuid(), IdTipoUsuario = Guid.NewGuid() };
        Assert.Equal("Correo", Assert.Single(Validar(empresa)).MemberNames.Single());
        Assert.Equal("Apellido", Assert.Single(Validar(new UsuarioComunesDTOEdit { Nombre = "Ana" })).MemberNames.Single());
        Assert.Empty(Validar(new CambioEstado { IdEstadoCobroPago = Guid.NewGuid() }));
    }

    [Fact]
    public void EntitiesSerializeWithoutTheirNavigations()
    {
        var trabajador = new Trabajador { NumDoc = "1020", SubEmpresa = new SubEmpresa { RazonSocial = "Aliado SAS" } };
        var solicitud = new Solicitud { Cupo = 900, Trabajador = trabajador, UsuarioAnalisis = new Usuario() };
        // Closes a cycle between the worker and the request, so serialization succeeds only if the
        // navigations are left out.
        trabajador.Solicitudes = new List<Solicitud> { solicitud };

        var json = JsonSerializer.Serialize(solicitud);

        Assert.Contains("\"Cupo\":900", json);
        Assert.DoesNotContain("\"Trabajador\":", json);
        Assert.DoesNotContain("\"UsuarioAnalisis\":", json);
        Assert.Contains("\"NumDoc\":\"1020\"", JsonSerializer.Serialize(trabajador));
        Assert.DoesNotContain("Aliado SAS", JsonSerializer.Serialize(trabajador));
    }
}
