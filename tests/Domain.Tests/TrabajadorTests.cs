/*
 * Checks the AutoMapper maps from Trabajador to its view DTOs, and from the create and edit DTOs
 * back to Trabajador. NuevoTrabajador builds a worker with every lookup navigation set, including
 * a municipality that points to its department, and leaves Creditos unset. The tests compare
 * flattened names, deduction percentages and company limits. They also show that the Credito flag
 * depends on whether the credit collection exists, not on how many items it holds.
 */
using Domain.DTOs.Trabajador;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class TrabajadorTests
{
    private static Trabajador NuevoTrabajador()
    {
        // The department is reached only through Municipio, so the view's department name and id
        // are read two levels deep.
        var departamento = new Departamento { Id = Guid.NewGuid(), Nombre = "Antioquia" };
        return new Trabajador
        {
            Id = Guid.NewGuid(), NumDoc = "1020", PrimerNombre = "Eva", PrimerApellido = "Rios", Nombres = "Eva",
            DeduccionLegal = new DeduccionLegal { PorcentajePension = 4, PorcentajeSalud = 4.5m },
            NivelRiesgo = new NivelRiesgo { Nombre = "Riesgo I" }, Banco = new Banco { Nombre = "Banco Uno" },
            TipoCuenta = new TipoCuenta { Nombre = "Ahorros" }, TipoDocumento = new TipoDocumento { Codigo = "CC", Nombre = "Cédula" },
            Municipio = new Municipio { Nombre = "Medellín", IdDepartamento = departamento.Id, Departamento = departamento },
            EmpresaMaestra = new EmpresaMaestra { RazonSocial = "Matriz SAS", ProcMaxPrestamo = 40, ProcMaxDesembolso = 30 },
            SubEmpresa = new SubEmpresa { RazonSocial = "Aliado SAS" }, TipoContrato = new TipoContrato { Nombre = "Fijo" },
            Sector = new Sector { Nombre = "Salud" }
        };
    }

    [Fact]
    public void TrabajadorDTOViewCarriesDeductionsNamesAndTheCreditoFlag()
    {
        var trabajador = NuevoTrabajador();

        var vista = Mapper.Map<TrabajadorDTOView>(trabajador);

        Assert.Equal((4m, 4.5m), (vista.PorcentajePension, vista.PorcentajeSalud));
        Assert.Equal(("Riesgo I", "Banco Uno", "Ahorros", "Antioquia", "CC", "Matriz SAS", "Aliado SAS", "Medellín", "Fijo"),
            (vista.NombreNivelRiesgo, vista.NombreBanco, vista.NombreTipoCuenta, vista.NombreDepartamento, vista.NombreTipoDocumento,
             vista.NombreEmpresaMaestra, vista.NombreSubEmpresa, vista.NombreMunicipio, vista.NombreTipoContrato));
        Assert.Equal(trabajador.Municipio!.IdDepartamento, vista.IdDepartamento);
        // Municipio and Sector are set on the source, yet the view carries only their names and
        // leaves these members null.
        Assert.Equal((null, null), (vista.Municipio, vista.Sector));
        // NuevoTrabajador never assigns Creditos, and that case sets the flag.
        Assert.True(vista.Credito);
    }

    [Fact]
    public void CreditoFlagIsSetOnlyWhenTheWorkerHasNoCreditCollection()
    {
        var trabajador = NuevoTrabajador();
        // An empty list, with no items in it, is enough to clear the flag.
        trabajador.Creditos = new List<Credito>();

        Assert.False(Mapper.Map<TrabajadorDTOView>(trabajador).Credito);
    }

    [Fact]
    public void ViewByAndCreditViewAndCreateEditMaps()
    {
        var trabajador = NuevoTrabajador();
        trabajador.Creditos = new List<Credito> { new() { MontoCredito = 100 }, new() { MontoCredito = 250 } };

        var porId = Mapper.Map<TrabajadorDTOViewBy>(trabajador);
        Assert.Equal(("Cédula", "Medellín", "Riesgo I"), (porId.NombreTipoDocumento, porId.NombreMunicipio, porId.NombreNivelRiesgo));

        var credito = Mapper.Map<TrabajadorDTOViewCredito>(trabajador);
        Assert.Equal(("Ahorros", 40m, 30m), (credito.NombreTipoCuenta, credito.ProcMaxPrestamo, credito.ProcMaxDesembolso));
        // Credits come through in list order with their amounts, 100 then 250.
        Assert.Equal(new[] { 100m, 250m }, credito.Creditos!.Select(c => c.MontoCredito));

        var nuevo = Mapper.Map<Trabajador>(new TrabajadorDTOCreate { NumDoc = "30", PrimerNombre = "Iván", PrimerApellido = "Paz" });
        Assert.Equal(("30", "Iván", "Paz"), (nuevo.NumDoc, nuevo.PrimerNombre, nuevo.PrimerApellido));
        // Maps onto the existing worker; Banco is not in the edit DTO and keeps its value.
        Mapper.Map(new TrabajadorDTOEdit { Id = trabajador.Id, NumDoc = "31", PrimerNombre = "Eva", PrimerApellido = "Ruiz" }, trabajador);
        Assert.Equal(("31", "Ruiz", "Banco Uno"), (trabajador.NumDoc, trabajador.PrimerApellido, trabajador.Banco.Nombre));
    }
}
