/*
 * Checks how the shared Mapper turns worker charges, ally charges, and ally and worker payments
 * into their view and create DTOs, and back again. Each test builds its graph from the shared
 * Aliado, Matriz, Pagado and Eva objects. NuevoCobro returns a fresh worker charge on every call,
 * so one test's changes never reach another. Views are expected to resolve names through
 * navigation objects. Payment create DTOs are expected to keep their detail lines in order, with
 * their ids and amounts.
 */
using Domain.DTOs.CobroAliado;
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.DetallePagoAliado;
using Domain.DTOs.DetallePagoTrabajador;
using Domain.DTOs.PagoAliado;
using Domain.DTOs.PagoTrabajador;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class CobroPagoTests
{
    private static readonly SubEmpresa Aliado = new() { RazonSocial = "Aliado SAS", Subscripcion = new Subscripcion { Nombre = "Anual" } };
    private static readonly EmpresaMaestra Matriz = new() { RazonSocial = "Matriz SAS" };
    private static readonly EstadoCobroPago Pagado = new() { Nombre = "Pagado" };
    /// <summary>
    /// Eva's first and last names are expected back joined with one space, as "Eva Rios", in every
    /// full-name field below.
    /// </summary>
    private static readonly Trabajador Eva = new() { Nombre = "Eva", Apellido = "Rios", NumDoc = "1020" };

    /// <summary>
    /// The amounts are chosen so the derived totals are easy to trace: 1200 spread over 12
    /// instalments, a handling fee of 5 and a reliquidated amount of 50.
    /// </summary>
    private static CobroTrabajador NuevoCobro() => new()
    {
        CuotaManejo = 5, MontoReliquidado = 50, SubEmpresa = Aliado, EmpresaMaestra = Matriz, Trabajador = Eva,
        EstadoCredito = new EstadoCredito { Nombre = "Vigente" },
        DetalleConsumo = new DetalleConsumo { Monto = 1200, NumeroCuotas = 12, NumeroFactura = "F-1", TipoConsumo = new TipoConsumo { Nombre = "Compra" } }
    };

    [Fact]
    public void WorkerChargeViewsResolveNames()
    {
        var cobro = NuevoCobro();

        var vista = Mapper.Map<CobroTrabajadorDTOView>(cobro);
        Assert.Equal(("Aliado SAS", "Matriz SAS", "Vigente", "Compra", "1020", "Eva Rios"),
            (vista.NombreSubEmpresa, vista.NombreEmpresaMaestra, vista.NombreEstadoCredito, vista.TipoConsumo, vista.NumDucumento, vista.NombreTrabajador));
        var pago = Mapper.Map<CobroTrabajadorDTOPagoView>(cobro);
        Assert.Equal(("Aliado SAS", "1020", "Eva Rios"), (pago.NombreSubEmpresa, pago.DocumentoTrabajador, pago.NombreCompleto));
        var individual = Mapper.Map<CobroTrabajadorDTOPagoIndividualView>(cobro);
        Assert.Equal(("Eva Rios", "F-1"), (individual.NombreCompleto, individual.NumeroFactura));
        var tabla = Mapper.Map<CobroTrabajadorTableDTOView>(cobro);
        Assert.Equal(("Aliado SAS", "Matriz SAS", "Vigente", "Eva Rios"), (tabla.NombreSubEmpresa, tabla.NombreEmpresaMaestra, tabla.NombreEstadoCredito, tabla.NombreTrabajador));
        var tarjeta = Mapper.Map<CobroTrabajadorCardDTOView>(cobro);
        Assert.Equal(("Aliado SAS", "Matriz SAS", "Vigente"), (tarjeta.NombreSubEmpresa, tarjeta.NombreEmpresaMaestra, tarjeta.NombreEstadoCredito));
    }

    [Fact]
    public void DebtAddsFeeAmountAndReliquidationAndNextPaymentIsOneInstalmentPlusFee()
    {
        var cobro = NuevoCobro();

        var tabla = Mapper.Map<CobroTrabajadorTableDTOView>(cobro);
        // Total debt 1255 = consumption amount 1200 + CuotaManejo 5 + MontoReliquidado 50. Next
        // payment 105 = 1200 / 12 instalments + fee 5. The reliquidated amount therefore counts
        // toward the total only.
        Assert.Equal((1255m, 105m), (tabla.DeudaTotal, tabla.MontoProximoPago));
        // The card view is expected to give the same total debt as the table view.
        Assert.Equal(1255m, Mapper.Map<CobroTrabajadorCardDTOView>(cobro).DeudaTotal);
    }

    [Fact]
    public void AllyPaymentsAndChargesCarryTheirDetailLines()
    {
        // Keeping this consumption in a variable lets the round trip be checked against a known
        // id.
        var consumo = new DetalleConsumo { Id = Guid.NewGuid(), NumeroFactura = "F-1" };
        var pago = new PagoAliado
        {
            Id = Guid.NewGuid(), EstadoCobroPago = Pagado, SubEmpresa = Aliado, EmpresaMaestra = Matriz,
            DetallePagoAliados = new List<DetallePagoAliado>
            {
                new() { DetalleConsumoId = consumo.Id, DetalleConsumo = consumo, MontoCobrar = 55000 },
                new() { DetalleConsumoId = Guid.NewGuid(), DetalleConsumo = new DetalleConsumo { NumeroFactura = "F-2" }, MontoCobrar = 45000 }
            }
        };

        // Mapping the entity to its create DTO turns each line's MontoCobrar into MontoAPagar and
        // keeps the lines in their original order.
        var creado = Mapper.Map<PagoAliadoDTOCreate>(pago);
        Assert.Equal(consumo.Id, creado.DetallePagoAliado![0].DetalleConsumoId);
        Assert.Equal(new[] { 55000m, 45000m }, creado.DetallePagoAliado.Select(d => d.MontoAPagar));
        // Only the lines are set on this create DTO. The check covers that MontoAPagar returns to
        // MontoCobrar and that each DetalleConsumoId survives both directions.
        var deVuelta = Mapper.Map<PagoAliado>(new PagoAliadoDTOCreate { DetallePagoAliado = creado.DetallePagoAliado });
        Assert.Equal(new[] { consumo.Id, pago.DetallePagoAliados.Last().DetalleConsumoId }, deVuelta.DetallePagoAliados!.Select(d => d.DetalleConsumoId));
        Assert.Equal(new[] { 55000m, 45000m }, deVuelta.DetallePagoAliados.Select(d => d.MontoCobrar));

        var vista = Mapper.Map<PagoAliadoDTOView>(pago);
        Assert.Equal(("Pagado", "Aliado SAS", "Matriz SAS"), (vista.NombreEstadoCobro, vista.NombreSubempresa, vista.NombreEmpresaMaestra));
        var porId = Mapper.Map<PagoAliadoDTOViewBy>(pago);
        Assert.Equal(("Pagado", "Aliado SAS"), (porId.NombreEstadoCobro, porId.NombreSubempresa));
        // Invoice numbers are read through each line's DetalleConsumo, yet the line DTOs are
        // expected to leave the DetalleConsumo object itself null.
        Assert.Equal(new[] { "F-1", "F-2" }, porId.DetallePagoAliados!.Select(d => d.NumeroFactura));
        Assert.All(porId.DetallePagoAliados!, d => Assert.Null(d.DetalleConsumo));

        var cobro = new CobroAliado
        {
            SubEmpresa = Aliado, EmpresaMaestra = Matriz, EstadoCobroPago = Pagado,
            DetalleCobroAliados = new List<DetalleCobroAliado> { new() { MontoCobrar = 30 }, new() { MontoCobrar = 45 } }
        };
        var cobroVista = Mapper.Map<CobroAliadoDTOView>(cobro);
        // Subscripcion holds the subscription name reached through the ally company, here "Anual".
        Assert.Equal(("Aliado SAS", "Matriz SAS", "Pagado", "Anual"), (cobroVista.NombreSubEmpresa, cobroVista.NombreEmpresa, cobroVista.NombreEstadoCobro, cobroVista.Subscripcion));
        var cobroPorId = Mapper.Map<CobroAliadoDTOViewBy>(cobro);
        Assert.Equal(("Anual", "Pagado"), (cobroPorId.Subscripcion, cobroPorId.NombreEstadoCobro));
        Assert.Equal(new[] { 30m, 45m }, cobroPorId.DetalleCobroAliados!.Select(d => d.MontoCobrar));
    }

    [Fact]
    public void WorkerPaymentsMapBackWithTheirLinesAndShowNames()
    {
        var cobro = NuevoCobro();
        // Two lines with distinct random charge ids let the asserts check that both create DTOs
        // keep every line, in order.
        var lineas = new List<DetallePagoTrabajadorDTOCreate> { new() { CobroTrabajadorId = Guid.NewGuid() }, new() { CobroTrabajadorId = Guid.NewGuid() } };

        var pago = Mapper.Map<PagoTrabajador>(new PagoTrabajadorDTOCreate { DetallePagoTrabajador = lineas });
        Assert.Equal(lineas.Select(l => l.CobroTrabajadorId), pago.DetallePagoTrabajadores!.Select(d => d.CobroTrabajadorId));
        var individual = Mapper.Map<PagoTrabajador>(new PagoTrabajadorIndividualDTOCreate { DetallePagoTrabajador = lineas });
        Assert.Equal(lineas.Select(l => l.CobroTrabajadorId), individual.DetallePagoTrabajadores!.Select(d => d.CobroTrabajadorId));

        // The payment mapped from the create DTO has no related objects yet. They are attached
        // here because the view mappings below read names through them.
        pago.EstadoCobroPago = Pagado;
        pago.SubEmpresa = Aliado;
        pago.EmpresaMaestra = Matriz;
        pago.TipoPagoTrabajador = new TipoPagoTrabajador { Nombre = "Nómina" };
        pago.Trabajador = Eva;
        pago.DetallePagoTrabajadores = new List<DetallePagoTrabajador> { new() { CobroTrabajador = cobro, Trabajador = Eva } };

        var vista = Mapper.Map<PagoTrabajadorDTOView>(pago);
        // Names are flattened, and the nested SubEmpresa object is expected to stay null in the
        // view.
        Assert.Equal(("Pagado", "Aliado SAS", "Matriz SAS", "Nómina", null), (vista.NombreEstadoCobro, vista.NombreSubempresa, vista.NombreEmpresaMaestra, vista.NombreTipoPagoTrabajador, vista.SubEmpresa));
        var porId = Mapper.Map<PagoTrabajadorDTOViewBy>(pago);
        Assert.Equal(("Pagado", "Aliado SAS", "Nómina", null), (porId.NombreEstadoCobro, porId.NombreSubempresa, porId.NombreTipoPagoTrabajador, porId.SubEmpresa));
        var linea = Assert.Single(porId.DetallePagoTrabajador!);
        // The invoice F-1 can only be reached through the line's CobroTrabajador and then its
        // DetalleConsumo, so this checks a two-hop path.
        Assert.Equal(("Aliado SAS", "F-1", "1020", "Eva Rios"), (linea.NombreSubEmpresa, linea.NumeroFactura, linea.DocumentoTrabajador, linea.NombreCompleto));
        var individualVista = Mapper.Map<PagoTrabajadorIndividualDTOView>(pago);
        // Eva is both the payment's worker and the line's worker, so the document and full name
        // resolve to her either way.
        Assert.Equal(("1020", "Eva Rios", "Pagado"), (individualVista.NumDocumento, individualVista.NombreTrabajador, individualVista.NombreEstadoCobro));
        var individualPorId = Mapper.Map<PagoTrabajadorIndividualDTOViewBy>(pago);
        Assert.Equal(("1020", "Nómina"), (individualPorId.NumDocumento, individualPorId.NombreTipoPagoTrabajador));
        Assert.Equal("F-1", Assert.Single(individualPorId.DetallePagoTrabajador!).NumeroFactura);
    }
}
