/*
 * Checks the shared Mapper from Mapeo against catalog and company entities. Create DTOs become new
 * entities, edit DTOs are written onto entities that already exist, and view DTOs flatten related
 * objects into name and id fields. The tests share one fixed Antioquia–Medellín–Matriz graph as a
 * mapping source. Mappings that write into an entity get a freshly built one, so the shared graph
 * keeps its values from test to test.
 */
using Domain.DTOs.CapitalInversion;
using Domain.DTOs.CuentaBancaria;
using Domain.DTOs.DeduccionLegal;
using Domain.DTOs.Departamento;
using Domain.DTOs.EmpresaMaestra;
using Domain.DTOs.Municipio;
using Domain.DTOs.SubEmpresa;
using Domain.DTOs.TasaInteres;
using Domain.DTOs.TipoDocumento;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class CatalogoTests
{
    private static readonly Departamento Antioquia = new() { Id = Guid.NewGuid(), Nombre = "Antioquia" };
    /// <summary>
    /// Medellín holds Antioquia both as IdDepartamento and as the Departamento object. Views that
    /// reach the department through a municipality can therefore find both an id and a name.
    /// </summary>
    private static readonly Municipio Medellin = new() { Id = Guid.NewGuid(), Nombre = "Medellín", IdDepartamento = Antioquia.Id, Departamento = Antioquia };
    private static readonly EmpresaMaestra Matriz = new() { Id = Guid.NewGuid(), RazonSocial = "Matriz SAS", Municipio = Medellin };

    [Fact]
    public void CreateAndEditDtosMapOntoNewAndExistingEntitiesAndBack()
    {
        Assert.Equal("Caldas", Mapper.Map<Departamento>(new DepartamentoDTOCreate { Nombre = "Caldas" }).Nombre);

        var deduccion = Mapper.Map<DeduccionLegal>(new DeduccionLegalDTOCreate { PorcentajePension = 4, PorcentajeSalud = 4.5m });
        Assert.Equal((4m, 4.5m), (deduccion.PorcentajePension, deduccion.PorcentajeSalud));

        var empresa = new EmpresaMaestra { Id = Guid.NewGuid(), RazonSocial = "Antes", ProcMaxPrestamo = 40 };
        // The edit DTO sets no ProcMaxPrestamo, yet the assert expects 40 to survive, so this
        // mapping must leave that field of the existing entity untouched.
        Mapper.Map(new EmpresaMaestraDTOEdit { Id = empresa.Id, RazonSocial = "Después" }, empresa);
        Assert.Equal(("Después", 40m), (empresa.RazonSocial, empresa.ProcMaxPrestamo));

        var municipio = new Municipio { Id = Guid.NewGuid(), Nombre = "Envigado", Departamento = Antioquia };
        // Only IdDepartamento comes from the DTO. The Departamento object set earlier must still
        // be the same Antioquia instance afterwards.
        Mapper.Map(new MunicipioDTOEdit { Id = municipio.Id, Nombre = "Itagüí", IdDepartamento = Antioquia.Id }, municipio);
        Assert.Equal(("Itagüí", Antioquia.Id, Antioquia), (municipio.Nombre, municipio.IdDepartamento, municipio.Departamento));

        var tipo = Mapper.Map<TipoDocumentoDTOEdit>(new TipoDocumento { Id = Guid.NewGuid(), Codigo = "CC", Nombre = "Cédula" });
        Assert.Equal(("CC", "Cédula"), (tipo.Codigo, tipo.Nombre));
    }

    [Fact]
    public void CompanyAndCatalogViewsResolveRelatedNames()
    {
        var sub = new SubEmpresa
        {
            Id = Guid.NewGuid(), RazonSocial = "Aliado SAS", Municipio = Medellin, EmpresaMaestra = Matriz,
            TipoEmpresas = new TipoEmpresa { Nombre = "Comercio" }, Subscripcion = new Subscripcion { Nombre = "Anual" }
        };
        var vista = Mapper.Map<SubEmpresaDTOView>(sub);
        // The department id and name are not on SubEmpresa itself. Every route to Antioquia in
        // this graph passes through Medellín, so these values are resolved across more than one
        // hop.
        Assert.Equal((Antioquia.Id, "Comercio", "Antioquia", "Medellín", "Matriz SAS", "Anual"),
            (vista.IdDepartamento, vista.NombreTipoEmpresa, vista.NombreDepartamento, vista.NombreMunicipio, vista.NombreEmpresaMaestra, vista.NombreSubscripcion));
        // The flattened view is expected to drop the nested Municipio object even though names
        // were resolved through it.
        Assert.Null(vista.Municipio);
        Assert.Equal("Comercio", Mapper.Map<SubEmpresaSelectDTOView>(sub).NameTipoEmpresa);

        Assert.Equal(Antioquia.Id, Mapper.Map<EmpresaMaestraDTOView>(Matriz).IdDepartamento);
        Assert.Equal("Matriz SAS", Mapper.Map<CapitalInversionDTOView>(new CapitalInversion { EmpresaMaestra = Matriz }).NombreEmpresaMaestra);
        Assert.Equal("Antioquia", Mapper.Map<MunicipioDTOView>(Medellin).NombreDepartamento);
        Assert.Equal("Matriz SAS", Mapper.Map<TasaInteresDTOView>(new TasaInteres { EmpresaMaestra = Matriz }).NombreEmpresa);

        var cuenta = new CuentaBancaria
        {
            NumeroCuenta = "001-2", Banco = new Banco { Nombre = "Banco Uno" },
            TipoCuenta = new TipoCuenta { Nombre = "Ahorros" }, Sucursal = new Sucursal { Nombre = "Centro" }
        };
        var cv = Mapper.Map<CuentaBancariaDTOView>(cuenta);
        Assert.Equal(("Banco Uno", "Ahorros", "001-2"), (cv.NombreBanco, cv.NombreTipoCuenta, cv.NumeroCuenta));
        var select = Mapper.Map<CuentaBancariaDTOViewSelect>(cuenta);
        // The select variant carries the bank and account type names but is expected to leave
        // Sucursal null, although the entity has one.
        Assert.Equal(("Banco Uno", "Ahorros", null), (select.NombreBanco, select.NombreTipoCuenta, select.Sucursal));
    }
}
