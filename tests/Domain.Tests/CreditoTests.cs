/*
 * Checks that credit entities map to their view DTOs, with names and limits pulled from related
 * objects, and that create and edit DTOs map back onto credits. NuevoCredito builds a fully linked
 * credit on each call. Its people and amounts are all distinct, so each asserted value points to a
 * single source.
 */
using Domain.DTOs.Credito;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class CreditoTests
{
    /// <summary>
    /// Solicitud.Cupo (1200) differs from MontoCredito (1000), so the asserts show that the
    /// requested quota is read from the request, not from the credit amount.
    /// </summary>
    private static Credito NuevoCredito() => new()
    {
        Id = Guid.NewGuid(), IdSolicitud = Guid.NewGuid(), MontoCredito = 1000,
        EmpresaMaestra = new EmpresaMaestra { RazonSocial = "Matriz SAS", ProcMaxPrestamo = 40, ProcMaxDesembolso = 30 },
        Trabajador = new Trabajador { NumDoc = "1020", Nombre = "Eva", Apellido = "Rios" },
        Solicitud = new Solicitud { Cupo = 1200, FechaCreacion = new DateTimeOffset(2025, 3, 1, 0, 0, 0, TimeSpan.Zero) },
        EstadoCredito = new EstadoCredito { Nombre = "Vigente" }, SubEmpresa = new SubEmpresa { RazonSocial = "Aliado SAS" },
        UsuarioSupervisorCrea = new Usuario { Nombre = "Luis", Apellido = "Paz" }, UsuarioCreador = new Usuario { Nombre = "Ana", Apellido = "Gil" },
        DetalleConsumos = new List<DetalleConsumo> { new() { Monto = 300 }, new() { Monto = 200 } }
    };

    [Fact]
    public void CreditoDTOViewCarriesRequestedQuotaApproverAndCompanyLimits()
    {
        var vista = Mapper.Map<CreditoDTOView>(NuevoCredito());

        // The approver name comes from UsuarioSupervisorCrea and the creator name from
        // UsuarioCreador, each joined as first and last name. The limits 40 and 30 are copied from
        // the parent company.
        Assert.Equal((1200m, "Luis Paz", "Ana Gil", 40m, 30m), (vista.CupoSolicitado, vista.NombreUsuarioApruebaCredito, vista.UsuarioCreador, vista.ProcMaxPrestamo, vista.ProcMaxDesembolso));
        Assert.Equal(("1020", "Eva Rios", "Vigente", "Matriz SAS", "Aliado SAS"), (vista.DocTrabajador, vista.NombreTrabajador, vista.NombreEstadoCredito, vista.NombreEmpresaMaestra, vista.NombreSubEmpresa));
        Assert.Equal(new DateTimeOffset(2025, 3, 1, 0, 0, 0, TimeSpan.Zero), vista.FechaSolicitud);
        // The nested worker object is expected to be dropped once its fields have been flattened.
        Assert.Null(vista.Trabajador);
    }

    [Fact]
    public void ViewByListsConsumptionsAndCreateEditMapBack()
    {
        var credito = NuevoCredito();

        var porId = Mapper.Map<CreditoDTOViewBy>(credito);
        Assert.Equal((1200m, "Eva Rios", null), (porId.CupoSolicitado, porId.NombreTrabajador, porId.Trabajador));
        // The view by id keeps both consumptions from the builder as a list.
        Assert.Equal(2, porId.DetalleConsumos!.Count);

        Assert.Equal(1000m, Mapper.Map<CreditoDTOViewConsultaTrabajador>(credito).MontoCredito);

        var nuevo = Mapper.Map<Credito>(new CreditoDTOCreate { IdSolicitud = credito.IdSolicitud, MontoCredito = 500 });
        Assert.Equal((credito.IdSolicitud, 500m), (nuevo.IdSolicitud, nuevo.MontoCredito));
        Mapper.Map(new CreditoDTOEdit { Id = credito.Id, IdSolicitud = credito.IdSolicitud, MontoCredito = 900 }, credito);
        // The edit DTO replaces the amount, 1000 to 900. It must leave the EstadoCredito object
        // set by the builder in place.
        Assert.Equal((900m, "Vigente"), (credito.MontoCredito, credito.EstadoCredito!.Nombre));
    }
}
