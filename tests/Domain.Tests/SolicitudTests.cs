/*
 * Exercises the AutoMapper maps from Solicitud to its view DTOs, and from the create and edit DTOs
 * back to Solicitud. NuevaSolicitud builds one request with every navigation set. Each test maps
 * that request, or a sparse entity, and compares the flattened members as tuples. Most tests use
 * the shared Mapeo.Mapper, and one builds its own mapper from the profile type.
 */
using Domain.DTOs.Solicitud;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class SolicitudTests
{
    /// <summary>
    /// Returns a new graph on each call, so the edit map in one test cannot carry changes into
    /// another; the worker's document, salary, contract and bank data are what the flattened views
    /// are checked against.
    /// </summary>
    private static Solicitud NuevaSolicitud() => new()
    {
        Id = Guid.NewGuid(), Cupo = 900, IdEstadoSolicitud = Guid.NewGuid(),
        Trabajador = new Trabajador
        {
            Nombre = "Nombre", Apellido = "Apellido", NumDoc = "1020", Cargo = "Cajero", CupoDisponible = 700,
            SalarioDevengado = 2500, FechaInicioContrato = new DateOnly(2024, 1, 1), NumCuentaBancaria = "55-1",
            SubEmpresa = new SubEmpresa { RazonSocial = "Empleador SAS" }, TipoContrato = new TipoContrato { Nombre = "Fijo" },
            Banco = new Banco { Nombre = "Banco Uno" }, TipoCuenta = new TipoCuenta { Nombre = "Ahorros" }
        },
        TipoSolicitud = new TipoSolicitud { Nombre = "Libre inversión" },
        EstadoSolicitud = new EstadoSolicitud { Nombre = "Aprobada" },
        EmpresaMaestra = new EmpresaMaestra { RazonSocial = "Matriz SAS" },
        SubEmpresa = new SubEmpresa { RazonSocial = "Aliado SAS" },
        UsuarioCreador = new Usuario { Nombre = "Ana", Apellido = "Gil" },
        DestinoCredito = new DestinoCredito { Destino = "Vivienda" },
        UsuarioAnalisis = new Usuario { Nombre = "Luis" }
    };

    [Fact]
    public void SolicitudDTOViewCarriesWorkerTypeStatusAndCompanyNames()
    {
        // Builds a separate mapper from the profile type instead of using the shared static
        // instance.
        var mapper = new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>()).CreateMapper();

        var vista = mapper.Map<SolicitudDTOView>(NuevaSolicitud());

        // The worker's name is Nombre and Apellido joined by one space.
        Assert.Equal("Nombre Apellido", vista.NombreTrabajador);
        Assert.Equal(("Libre inversión", "Aprobada", "Matriz SAS", "Aliado SAS", "Ana Gil"),
            (vista.NombreTipoSolicitud, vista.NombreEstadoSolicitud, vista.NombreEmpresaMaestra, vista.NombreSubEmpresa, vista.UsuarioCreador));
    }

    [Fact]
    public void OtherRequestViewsFlattenTheWorkerAndCreateAndEditMapBack()
    {
        var solicitud = NuevaSolicitud();

        var ca = Mapper.Map<SolicitudCADTOView>(solicitud);
        Assert.Equal(("1020", "Empleador SAS", 2500m, "Fijo", "Cajero", "Nombre Apellido"),
            (ca.DocumentoTrabajador, ca.NombreEmpresaTrabajador, ca.SalarioDevengadoTrabajador, ca.TipoContratoTrabajador, ca.CargoTrabajador, ca.NombreTrabajador));
        Assert.Equal(new DateOnly(2024, 1, 1), ca.FechaInicioContratoTrabajador);
        // The source sets DestinoCredito and UsuarioAnalisis, yet the CA view is expected to leave
        // both null.
        Assert.Equal((null, null), (ca.DestinoCredito, ca.UsuarioAnalisis));

        var desembolso = Mapper.Map<SolicitudDesembolsoDTOView>(solicitud);
        Assert.Equal((700m, "Banco Uno", "55-1", "Ahorros", null), (desembolso.CupoDisponibleTrabajador, desembolso.NombreBanco,
            desembolso.NumeroCuentaTrabajador, desembolso.TipoCuentaTrabajador, desembolso.DestinoCredito));

        var credito = Mapper.Map<SolicitudCreditoDTOView>(solicitud);
        Assert.Equal(("Libre inversión", null), (credito.NombreTipoSolicitud, credito.DestinoCredito));
        var porId = Mapper.Map<SolicitudDTOViewBy>(solicitud);
        Assert.Equal(("Aprobada", "Nombre Apellido"), (porId.NombreEstadoSolicitud, porId.NombreTrabajador));

        var nueva = Mapper.Map<Solicitud>(new SolicitudDTOCreate { Cupo = 500, IdTrabajador = solicitud.Id });
        Assert.Equal((500m, solicitud.Id), (nueva.Cupo, nueva.IdTrabajador));
        // Maps onto the existing instance rather than creating one: Cupo and the empty state id
        // are written, while EmpresaMaestra, which the edit DTO lacks, must keep its value.
        Mapper.Map(new SolicitudDTOEdit { Id = solicitud.Id, Cupo = 800, IdEstadoSolicitud = Guid.Empty }, solicitud);
        Assert.Equal((800m, Guid.Empty, "Matriz SAS"), (solicitud.Cupo, solicitud.IdEstadoSolicitud, solicitud.EmpresaMaestra.RazonSocial));
    }

    [Fact]
    public void JoinedNamesAreASingleSpaceWithoutPartsAndNullWithoutTheNavigation()
    {
        // A worker and creator with no name parts set, and no UsuarioModificador navigation at
        // all.
        var vista = Mapper.Map<SolicitudDTOView>(new Solicitud { Trabajador = new Trabajador(), UsuarioCreador = new Usuario() });

        // Joining two unset parts still yields the single separator space, whereas a missing
        // navigation yields null rather than a string.
        Assert.Equal((" ", " ", null), (vista.NombreTrabajador, vista.UsuarioCreador, vista.UsuarioModificador));
    }
}
