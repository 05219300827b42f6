/*
 * Checks the consumption and disbursement mappings. View DTOs read fields from the consumption,
 * its worker and its ally company, and, two levels down, from its credit and that credit's
 * request. Create DTOs map amounts and ids onto new consumptions. NuevoConsumo gives the worker
 * and the consumption different companies, so the asserts can show which one each view reads.
 */
using Domain.DTOs.DetalleConsumo;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class DetalleConsumoTests
{
    /// <summary>
    /// A fixed request date lets FechaCreacionSolicitud be compared by exact value.
    /// </summary>
    private static readonly DateTimeOffset Creada = new(2025, 3, 1, 0, 0, 0, TimeSpan.Zero);

    /// <summary>
    /// Every related object is filled, so a field left null in a view means the mapping drops it,
    /// not that the source was empty.
    /// </summary>
    private static DetalleConsumo NuevoConsumo() => new()
    {
        Id = Guid.NewGuid(), Monto = 1200, NumeroCuotas = 12, NumeroFactura = "F-1",
        CuentaBancaria = new CuentaBancaria { NumeroCuenta = "900-1" },
        Trabajador = new Trabajador
        {
            Nombre = "Eva", Apellido = "Rios", NumDoc = "1020", Cargo = "Cajera", NumCuentaBancaria = "55-1", SalarioDevengado = 2500,
            Banco = new Banco { Nombre = "Banco Uno" }, TipoCuenta = new TipoCuenta { Nombre = "Ahorros" },
            SubEmpresa = new SubEmpresa { RazonSocial = "Empleador SAS" }, TipoContrato = new TipoContrato { Nombre = "Fijo" }
        },
        SubEmpresa = new SubEmpresa { RazonSocial = "Aliado SAS", PorcCobro = 5 },
        EstadoCredito = new EstadoCredito { Nombre = "Vigente" }, TipoConsumo = new TipoConsumo { Nombre = "Compra" },
        Producto = new Producto { Nombre = "Mercado" },
        Credito = new Credito
        {
            PorcTasaInteres = 1.8m, CupoDisponible = 650,
            Solicitud = new Solicitud
            {
                FechaCreacion = Creada, TipoSolicitud = new TipoSolicitud { Nombre = "Libre inversión" },
                EstadoSolicitud = new EstadoSolicitud { Nombre = "Aprobada" }
            }
        }
    };

    [Fact]
    public void DetalleConsumoDTOViewTakesTheRateFromTheCredit()
    {
        var vista = Mapper.Map<DetalleConsumoDTOView>(NuevoConsumo());

        // The interest rate 1.8 is read from the linked credit, and CuentaOrigen from the
        // consumption's bank account number, 900-1.
        Assert.Equal(("900-1", "Vigente", "Aliado SAS", 1.8m, "Compra", "Eva Rios"),
            (vista.CuentaOrigen, vista.NombreEstadoCredito, vista.NombreSubEmpresa, vista.PorcTasaInteres, vista.NombreTipoConsumo, vista.NombreTrabajador));
        // Producto is set on the entity, but the view is expected to leave the nested object null.
        Assert.Null(vista.Producto);
    }

    [Fact]
    public void DisbursementViewsReadQuotaRequestDateAndRequestTypeThroughTheCredit()
    {
        var consumo = NuevoConsumo();

        var tabla = Mapper.Map<DetalleDesembolsoDTOViewTable>(consumo);
        // The request type and date come from Credito.Solicitud, and the available quota 650 comes
        // from the credit's CupoDisponible.
        Assert.Equal(("900-1", "Libre inversión", 650m, Creada, null), (tabla.CuentaOrigen, tabla.TipoSolicitud, tabla.CupoDisponibleTrabajador, tabla.FechaCreacionSolicitud, tabla.Producto));

        var porId = Mapper.Map<DetalleDesembolsoDTOViewBY>(consumo);
        Assert.Equal(("Libre inversión", 650m, Creada), (porId.TipoSolicitud, porId.CupoDisponibleTrabajador, porId.FechaCreacionSolicitud));
        // These fields come from the worker. NombreEmpresaTrabajador is "Empleador SAS", the
        // worker's own company, not the consumption's ally. Bancotrabajador keeps the view's own
        // spelling.
        Assert.Equal(("Banco Uno", "1020", "55-1", "Ahorros", "Empleador SAS", 2500m, "Fijo", "Cajera", "Compra", "Eva Rios"),
            (porId.Bancotrabajador, porId.DocumentoTrabajador, porId.NumeroCuentaTrabajador, porId.TipoCuentaTrabajador, porId.NombreEmpresaTrabajador,
             porId.SalarioDevengadoTrabajador, porId.TipoContratoTrabajador, porId.CargoTrabajador, porId.TipoConsumo, porId.NombreTrabajador));

        var desembolso = Mapper.Map<DetalleDesembolsoDTOView>(consumo);
        Assert.Equal(("900-1", "Vigente", "Eva Rios", null), (desembolso.CuentaOrigen, desembolso.NombreEstadoCredito, desembolso.NombreTrabajador, desembolso.Producto));
    }

    [Fact]
    public void DetailAndAllyViewsAndCreateDtos()
    {
        var consumo = NuevoConsumo();

        var porId = Mapper.Map<DetalleConsumoDTOViewBY>(consumo);
        Assert.Equal(("Vigente", "Eva Rios", "Aliado SAS", "Compra"), (porId.NombreEstadoCredito, porId.NombreTrabajador, porId.NombreSubEmpresa, porId.NombreTipoConsumo));
        var aliado = Mapper.Map<DetalleConsumoDTOPagoAliadoView>(consumo);
        // PorcentajeSubEmpresa is the ally company's PorcCobro, here 5.
        Assert.Equal(("Aliado SAS", 5m), (aliado.NombreSubEmpresa, aliado.PorcentajeSubEmpresa));

        var nuevo = Mapper.Map<DetalleConsumo>(new DetalleConsumoDTOCreate { Monto = 90, NumeroCuotas = 3, NumeroFactura = "F-2" });
        Assert.Equal((90m, 3, "F-2"), (nuevo.Monto, nuevo.NumeroCuotas, nuevo.NumeroFactura));
        var solicitud = Guid.NewGuid();
        // A disbursement also becomes a DetalleConsumo, carrying the request id and
        // MontoDesembolso from its create DTO.
        var desembolso = Mapper.Map<DetalleConsumo>(new DetalleDesembolsoDTOCreate { IdSolicitud = solicitud, MontoDesembolso = 400 });
        Assert.Equal((solicitud, 400m), (desembolso.IdSolicitud, desembolso.MontoDesembolso));
        // The fixed-charge create DTO maps to a DetalleConsumo as well and keeps its Monto of 15.
        Assert.Equal(15m, Mapper.Map<DetalleConsumo>(new DetalleConsumoCobroFijoDTOCreate { Monto = 15 }).Monto);
    }
}
