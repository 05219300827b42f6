/*
 * Checks what the mapping registrations of MapperConfig produce, one theme per test. Each nested
 * Perfil class is a MapperConfig whose constructor calls a group of registration methods. Crear,
 * imported from Mapeo, builds from one such profile the object whose Map calls the tests make. The
 * static fixtures and the three factory methods give a worker, a request and a consumption tied to
 * one ally and one Colombia-Antioquia-Medellín place chain, so every expected value traces back to
 * a literal set here. Tuple assertions compare many mapped members in one call.
 */
using Domain.DTOs.CapitalInversion;
using Domain.DTOs.CobroAliado;
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.Credito;
using Domain.DTOs.CuentaBancaria;
using Domain.DTOs.DetalleConsumo;
using Domain.DTOs.EmpresaMaestra;
using Domain.DTOs.Municipio;
using Domain.DTOs.PagoAliado;
using Domain.DTOs.PagoTrabajador;
using Domain.DTOs.Solicitud;
using Domain.DTOs.SubEmpresa;
using Domain.DTOs.TasaInteres;
using Domain.DTOs.Trabajador;
using Domain.DTOs.Usuario;
using Xunit;
using static Domain.Tests.Mapeo;

namespace Domain.Tests;

public class AlternativeMapsTests
{
    /// <summary>
    /// Company-side registrations for master company, capital investment and the two sub-company
    /// views, used by the first two tests.
    /// </summary>
    private sealed class PerfilEmpresas : MapperConfig
    {
        public PerfilEmpresas() { EmpresaMaestraMapper(); CapitalInversionMapper(); SubEmpresaMapper(); SubEmpresaDetailsMapper(); }
    }

    /// <summary>
    /// Request registrations exercised by RequestMaps.
    /// </summary>
    private sealed class PerfilSolicitudes : MapperConfig
    {
        public PerfilSolicitudes() { SolicitudMapper(); SolicitudDTOViewMapper(); SolicitudDTOViewCreditoMapper(); SolicitudDTOViewByMapper(); }
    }

    /// <summary>
    /// Disbursement and consumption registrations, including the request-to-disbursement view, used
    /// by ConsumptionMaps.
    /// </summary>
    private sealed class PerfilConsumos : MapperConfig
    {
        public PerfilConsumos()
        {
            DetalleDesembolsoTableMapper(); DetalleDesembolsoViewMapper(); DetalleConsumoDesembolsoMapper(); DetalleDesembolsoViewByMapper();
            DetalleConsumoTableMapper(); DetalleConsumoMapper(); DetalleConsultaTabla(); DetalleConsultaByID(); DetalleDesembolsoSolicitudMapper();
        }
    }

    /// <summary>
    /// Worker registrations shared by the three worker tests, covering the views those tests map.
    /// </summary>
    private sealed class PerfilTrabajadores : MapperConfig
    {
        public PerfilTrabajadores()
        {
            TrabajadorSalesMapperView(); TrabajadorMapper(); TrabajadorMapperMora(); TrabajadorMapperLiquidacion(); TrabajadorPDFMapper(); TrabajadorSalesMapper();
        }
    }

    /// <summary>
    /// User registrations for UserMaps and the two update tests, which map in both directions: from
    /// Usuario to views and from edit inputs back onto a Usuario.
    /// </summary>
    private sealed class PerfilUsuarios : MapperConfig
    {
        public PerfilUsuarios()
        {
            UsuarioLoginMapper(); UsuarioAdministradorMapper(); UsuarioRegistroMapper(); UsuarioAdministradorRegisterMap(); UsuarioEmpresaEdit();
            UsuarioEmpresaMapper(); UsuarioEmpresaMapperActualizar(); UsuarioComunRegiterMapper(); UsuarioComunMapperActualizar(); UsuarioComunMapper();
            UsuarioSalesMapper(); UsuarioEmpresaSalesMapper();
        }
    }

    /// <summary>
    /// Credit registrations in an order the caller picks;
    /// CreditTotalDependsOnTheMethodRegisteredLast shows that this order changes
    /// CreditoDTOView.MontoTotal.
    /// </summary>
    private sealed class PerfilCreditos : MapperConfig
    {
        public PerfilCreditos(bool moraAlFinal)
        {
            // moraAlFinal true registers CreditoMapper last, and the test expects MontoTotal 1070;
            // false registers CreditoMapperTable last, and it expects 1050.
            if (moraAlFinal) { CreditoMapperTable(); CreditoMapper(); }
            else { CreditoMapper(); CreditoMapperTable(); }
            // CreditoMapperBy comes after both, whichever order was picked.
            CreditoMapperBy();
        }
    }

    /// <summary>
    /// Eighteen registrations for worker charges, bank accounts, ally payments, worker payments,
    /// ally charges, interest rates and municipalities, which ChargeAndPaymentMaps draws on.
    /// </summary>
    private sealed class PerfilCobrosPagos : MapperConfig
    {
        public PerfilCobrosPagos()
        {
            CobroTrabajadorDTOViewMapper(); CobroTrabajadorDTOPagoViewMapper(); CobroTrabajadorDTOPagoIViewMapper(); CobroTrabajadorTableViewMapper();
            CobroTrabajadorCardViewMapper(); CuentaBancariaDTOViewMapper(); CuentaBancariaDTOViewSelectMapper(); PagoAliadoDTOCreateMapper();
            PagoAliadoDTOViewMapper(); PagoAliadoDTOViewByMapper(); PagoTrabajadorCreateMapper(); PagoTrabajIndividualdDTOViewMapper();
            PagoTrabajadorDTOViewMapper(); PagoTrabajadorDTOViewByMapper(); CobroAliadoDTOViewMapper(); CobroAliadoDTOViewByMapper();
            TasaInteresMapper(); MunicipioMapper();
        }
    }

    /// <summary>
    /// Id shared by the Aliado fixture, each new worker's and request's SubEmpresaId and the
    /// instalments meant to count, so the worker tests can match instalments to the current ally; a
    /// fresh Guid gives an ally that matches nothing.
    /// </summary>
    private static readonly Guid Actual = Guid.NewGuid();
    /// <summary>
    /// These static fixtures are shared by all tests and no test changes them. The
    /// Pais-Departamento-Municipio chain lets views that flatten a place be checked at each level:
    /// "Colombia", "Antioquia" and "Medellín".
    /// </summary>
    private static readonly Departamento Antioquia = new() { Nombre = "Antioquia", Pais = new Pais { Nombre = "Colombia" } };
    private static readonly Municipio Medellin = new() { Nombre = "Medellín", Departamento = Antioquia };
    /// <summary>
    /// Because Nombre and RazonSocial differ, each assertion shows which one a view reads: payment
    /// views expect "Aliado SAS", while request, charge and sales views expect "Aliado".
    /// </summary>
    private static readonly SubEmpresa Aliado = new() { Id = Actual, Nombre = "Aliado", RazonSocial = "Aliado SAS", Municipio = Medellin };
    private static readonly Genero Femenino = new() { Nombre = "Femenino" };

    /// <summary>
    /// Built fresh per call because tests change SubEmpresaId, Cuotas, Creditos and Solicitudes.
    /// The stored Cuota 80 and MontoMaximo 900 are the fallback figures, and TelefonoPrincipal
    /// "300" and NumeroCuenta "55-1" reappear in charge and account views.
    /// </summary>
    private static Trabajador NuevoTrabajador() => new()
    {
        Id = Guid.NewGuid(), Nombres = "Eva", Apellidos = "Rios", Cedula = "1020", Cuota = 80, MontoMaximo = 900,
        TelefonoPrincipal = "300", CorreoElectronico = "eva@correo.co", NumeroCuenta = "55-1", SubEmpresaId = Actual,
        SubEmpresa = Aliado, Sector = new Sector { Nombre = "Salud" }, Genero = Femenino, Municipio = Medellin,
        TipoContrato = new TipoContrato { Nombre = "Fijo" }, TipoCuenta = new TipoCuenta { Nombre = "Ahorros" }
    };

    /// <summary>
    /// MontoAprobado 1500 and MontoOtorgado 1400 differ, so assertions show which one each view
    /// reports: SolicitudCADTOView and SolicitudDTOView give 1500, while the credit, by-id,
    /// disbursement and worker-credit views give 1400. FechaPrimerCorte and FechaUltimoCorte feed
    /// the pay and cut-off dates of several views.
    /// </summary>
    private static Solicitud NuevaSolicitud(Trabajador trabajador) => new()
    {
        Id = Guid.NewGuid(), TrabajadorId = trabajador.Id, SubEmpresaId = Actual, Trabajador = trabajador, SubEmpresa = Aliado,
        MontoAprobado = 1500, MontoOtorgado = 1400, TasaInteresMensual = 1.8m, InteresMoratorio = 50, PlazoMaximoPago = 12,
        FechaPrimerCorte = new DateOnly(2025, 2, 28), FechaUltimoCorte = new DateOnly(2026, 1, 31), EstadoProceso = "Aprobada",
        DestinoCredito = new DestinoCredito { Destino = "Vivienda" }, UsuarioAnalisis = new Usuario { Id = Guid.NewGuid(), Nombre = "Luis", Apellidos = "Paz" },
        VersionToken = "v2"
    };

    /// <summary>
    /// MontoDesembolso 600 differs from the credit's MontoCredito 1400, and the Socio fields all
    /// differ from each other, so the consumption and payment assertions show which source each
    /// member reads. IdSolicitud repeats the request's Id.
    /// </summary>
    private static DetalleConsumo NuevoConsumo(Solicitud solicitud) => new()
    {
        Id = Guid.NewGuid(), IdSolicitud = solicitud.Id, Solicitud = solicitud, MontoDesembolso = 600, NumeroFactura = "F-1",
        Credito = new Credito { MontoCredito = 1400, Solicitud = solicitud },
        Producto = new Producto { Nombre = "Mercado" }, UsuarioRegistro = new Usuario { Nombre = "Ana" },
        Socio = new Socio { Nombre = "Tienda", Direccion = "Calle 1", CasaMatriz = "Sede Norte", Responsable = "Marta", Cajero = "Pedro", Municipio = Medellin }
    };

    /// <summary>
    /// The due date falls one day before, on, and one day after today; the boundary day already
    /// counts as finished.
    /// </summary>
    [Theory]
    [InlineData(-1, true)]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void InvestmentIsFinishedOnAndAfterItsDueDate(int dias, bool finalizado)
    {
        // Offsets are applied to today's UTC date, so the three cases stay relative to the day the
        // test runs.
        var hoy = DateOnly.FromDateTime(DateTime.UtcNow);

        // FechaVencimiento is the only member set on the investment.
        var vista = Crear(new PerfilEmpresas()).Map<CapitalInversionDTOView>(new CapitalInversion { FechaVencimiento = hoy.AddDays(dias) });

        Assert.Equal(finalizado, vista.Finalizado);
    }

    [Fact]
    public void CompanyMaps()
    {
        var mapper = Crear(new PerfilEmpresas());
        var matriz = new EmpresaMaestra { Id = Guid.NewGuid(), OperativaAliados = true, ClaveTelefonoOfi = "604", CorreoEmpresa = "m@correo.co", Logo = "logo.png" };
        var inversionista = new Inversionista { Nombre = "Inversor" };

        // Clave carries the Id and OperativaCobro the OperativaAliados flag.
        var empresa = mapper.Map<EmpresaMaestraDTOView>(matriz);
        Assert.Equal((matriz.Id, true), (empresa.Clave, empresa.OperativaCobro));
        // Two capital rows point to one investor, and the view still lists the name twice: one
        // entry per capital row.
        var capital = mapper.Map<CapitalInversionDTOView>(new CapitalInversion
        {
            InversionistasCapital = new List<InversionistaCapital> { new() { Inversionista = inversionista }, new() { Inversionista = inversionista } }
        });
        Assert.Equal(new[] { "Inversor", "Inversor" }, capital.Inversionistas!.Select(i => i.Nombre));
        var sub = new SubEmpresa { Id = Guid.NewGuid(), Municipio = Medellin, EmpresaMaestra = matriz };
        Assert.Equal(sub.Id, mapper.Map<SubEmpresaSelectDTOView>(sub).Clave);
        var detalle = mapper.Map<SubEmpresaDTOView>(sub);
        Assert.Equal((sub.Id, "Colombia", "Antioquia", "Medellín", "604", "m@correo.co", "logo.png"),
            (detalle.Clave, detalle.Pais, detalle.Departamento, detalle.Municipio, detalle.ClaveTelefonoOfi, detalle.EmailEmpresa, detalle.Logo));
    }

    [Fact]
    public void RequestMaps()
    {
        var mapper = Crear(new PerfilSolicitudes());
        var solicitud = NuevaSolicitud(NuevoTrabajador());

        // NombreTrabajador and UsuarioAnalisis join first names and surnames with a space. Genero
        // comes from the worker, Empresa is the ally's Nombre and Version is the VersionToken.
        var ca = mapper.Map<SolicitudCADTOView>(solicitud);
        Assert.Equal(("Eva Rios", "Femenino", "Salud", 1500m, 1400m, "Vivienda", "Aliado", "Luis Paz", "v2"),
            (ca.NombreTrabajador, ca.Genero!.Nombre, ca.Sector, ca.MontoSolicitado, ca.MontoOtorgado, ca.DestinoCredito, ca.Empresa, ca.UsuarioAnalisis, ca.Version));
        // CID is the request Id, UsuarioAnalisisID the analyst's Id and Plazo the PlazoMaximoPago
        // of 12.
        Assert.Equal((solicitud.Id, solicitud.UsuarioAnalisis!.Id, 12), (ca.CID, ca.UsuarioAnalisisID, ca.Plazo));

        // Here Nombres is only the first name, Cuota is the worker's stored 80 and MontoSolicitado
        // is MontoAprobado (1500).
        var vista = mapper.Map<SolicitudDTOView>(solicitud);
        Assert.Equal(("Eva", "Medellín", "Antioquia", "Fijo", "Ahorros", 80m, 1500m, "Aliado"),
            (vista.Nombres, vista.Municipio, vista.Departamento, vista.TipoContrato!.Nombre, vista.TipoCuenta!.Nombre, vista.Cuota, vista.MontoSolicitado, vista.NombreSubEmpresa));
        // CorteAl is the request's last cut-off date.
        Assert.Equal(solicitud.FechaUltimoCorte, vista.CorteAl);

        // Unlike SolicitudDTOView, this view's MontoSolicitado is MontoOtorgado (1400), and
        // NumeroCuenta comes from the worker.
        var credito = mapper.Map<SolicitudCreditoDTOView>(solicitud);
        Assert.Equal(("Eva Rios", "55-1", 1400m), (credito.NombreTrabajador, credito.NumeroCuenta, credito.MontoSolicitado));
        var porId = mapper.Map<SolicitudDTOViewBy>(solicitud);
        // The by-id view also reports 1400, and dTrabajadorID is the worker's Id rather than the
        // request's.
        Assert.Equal(("Eva Rios", "Femenino", 1400m, solicitud.Trabajador!.Id), (porId.dTrabajador, porId.dGenero!.Nombre, porId.dMontoSolicitado, porId.dTrabajadorID));
    }

    [Fact]
    public void ConsumptionMaps()
    {
        var mapper = Crear(new PerfilConsumos());
        var solicitud = NuevaSolicitud(NuevoTrabajador());
        var consumo = NuevoConsumo(solicitud);

        // CID reaches the request through the consumption, and NombreTrabajador holds only "Eva"
        // with Apellidos separate. MontoAprobado is the disbursed 600 and MontoSolicitado is 1400;
        // Producto is the product name and Nombre is the partner's.
        var tabla = mapper.Map<DetalleDesembolsoDTOViewTable>(consumo);
        Assert.Equal((solicitud.Id, "Eva", "Rios", "Femenino", 600m, 1400m, "Mercado", "Tienda"),
            (tabla.CID, tabla.NombreTrabajador, tabla.Apellidos, tabla.Genero!.Nombre, tabla.MontoAprobado, tabla.MontoSolicitado, tabla.Producto, tabla.Nombre));
        var desembolso = mapper.Map<DetalleDesembolsoDTOView>(consumo);
        // The plain disbursement view also reports the disbursed 600 as MontoAprobado.
        Assert.Equal(("Eva", "Mercado", 600m), (desembolso.NombreTrabajador, desembolso.Producto, desembolso.MontoAprobado));

        // The by-id view swaps the amount names: dMontoSolicitado is the disbursed 600 and
        // dMontoAprobado is 1400. dAreaTrabajo is the partner's Direccion, and dDestinoCredito is
        // the product name, not the request's destination.
        var porId = mapper.Map<DetalleDesembolsoDTOViewBY>(consumo);
        Assert.Equal(("Marta", "Calle 1", "Pedro", "Mercado", 600m, 1400m, "Antioquia"),
            (porId.dResponsable, porId.dAreaTrabajo, porId.dCajero, porId.dDestinoCredito, porId.dMontoSolicitado, porId.dMontoAprobado, porId.dDepartamento));

        // This view takes DestinoCredito from the request ("Vivienda"), Aliado from the partner's
        // Nombre and MontoCredito as 1400, with the consumption's own Id as DetalleConsumoId.
        var vista = mapper.Map<DetalleConsumoDTOView>(consumo);
        Assert.Equal(("Eva", "Vivienda", "Tienda", 1400m, consumo.Id), (vista.Nombres, vista.DestinoCredito, vista.Aliado, vista.MontoCredito, vista.DetalleConsumoId));

        // Nombre is the full name here, and the nested DetalleConsumoDTO repeats the consumption
        // Id.
        var detalle = mapper.Map<DetalleConsumoDTOViewBY>(consumo);
        Assert.Equal(("Eva Rios", "Marta", 600m, 1400m), (detalle.Nombre, detalle.Responsable, detalle.MontoSolicitado, detalle.MontoCredito));
        Assert.Equal(consumo.Id, detalle.DetalleConsumoDTO!.DetalleConsumoId);

        // Mapped from the request, not the consumption: MontoAprobado is MontoOtorgado (1400) and
        // Cuota is the worker's stored 80.
        var solicitudDesembolso = mapper.Map<SolicitudDesembolsoDTOView>(solicitud);
        Assert.Equal((80m, 1400m, "Vivienda"), (solicitudDesembolso.Cuota, solicitudDesembolso.MontoAprobado, solicitudDesembolso.DestinoCredito));
    }

    [Fact]
    public void WorkerMaps()
    {
        var mapper = Crear(new PerfilTrabajadores());
        var trabajador = NuevoTrabajador();
        var solicitud = NuevaSolicitud(trabajador);
        // The worker's request list supplies the amount, state and dates that the credit and sales
        // views read.
        trabajador.Solicitudes = new List<Solicitud> { solicitud };
        // Two current-ally instalments of 100 and 200; the general view expects 300 for both Cuota
        // and MontoMaximo instead of the stored 80 and 900.
        trabajador.Cuotas = new List<Cuota> { new() { SubEmpresaId = Actual, MontoCuota = 100 }, new() { SubEmpresaId = Actual, MontoCuota = 200 } };

        var vista = mapper.Map<TrabajadorDTOView>(trabajador);
        Assert.Equal((300m, 300m, "Eva", "Medellín", "Salud", trabajador.Id), (vista.Cuota, vista.MontoMaximo, vista.NombreTrabajador, vista.Municipio, vista.Sector, vista.TrabajadorId));

        // The credit view uses only the first name and takes MontoAprobado (1400) and
        // EstadoProceso from the request.
        var credito = mapper.Map<TrabajadorDTOViewCredito>(trabajador);
        Assert.Equal(("Eva", 1400m, "Aprobada"), (credito.NombreTrabajador, credito.MontoAprobado, credito.EstadoProceso));

        // The sales view keeps the stored MontoMaximo 900 as tMaximoMonto and the ally's Nombre as
        // tLugarTrabajo.
        var ventas = mapper.Map<TrabajadorDTOViewBy>(trabajador);
        Assert.Equal(("Aliado", "Fijo", "Ahorros", 900m), (ventas.tLugarTrabajo, ventas.tTipoContrato!.Nombre, ventas.tTipoCuenta!.Nombre, ventas.tMaximoMonto));
        // tPrimerPago is FechaPrimerCorte, while tUltimoPago and tCorteAl both take
        // FechaUltimoCorte.
        Assert.Equal((solicitud.FechaPrimerCorte, solicitud.FechaUltimoCorte, solicitud.FechaUltimoCorte), (ventas.tPrimerPago, ventas.tUltimoPago, ventas.tCorteAl));

        var id = Guid.NewGuid();
        // The PDF view copies nothing but the Id.
        Assert.Equal(id, mapper.Map<TrabajadorPDFDTOView>(new ValidacionSolicitud { Id = id }).Id);
    }

    [Fact]
    public void InstalmentAverageCountsOnlyTheCurrentAllyAndFallsBackToTheStoredFigures()
    {
        var mapper = Crear(new PerfilTrabajadores());
        var trabajador = NuevoTrabajador();
        // Three current-ally instalments (100, 150, 200) and one of 5000 for another ally; the
        // expected 300 shows the 5000 one is left out.
        trabajador.Cuotas = new List<Cuota>
        {
            new() { SubEmpresaId = Actual, MontoCuota = 100 }, new() { SubEmpresaId = Actual, MontoCuota = 150 },
            new() { SubEmpresaId = Actual, MontoCuota = 200 }, new() { SubEmpresaId = Guid.NewGuid(), MontoCuota = 5000 }
        };
        Assert.Equal(300m, mapper.Map<TrabajadorDTOView>(trabajador).Cuota);

        // A new ally Id matches no instalment, so both figures fall back to the stored 80 and 900.
        trabajador.SubEmpresaId = Guid.NewGuid();
        var sinCoincidencias = mapper.Map<TrabajadorDTOView>(trabajador);
        Assert.Equal((80m, 900m), (sinCoincidencias.Cuota, sinCoincidencias.MontoMaximo));

        // A null SubEmpresaId likewise matches nothing, and Cuota falls back to 80 instead of the
        // mapping throwing.
        trabajador.SubEmpresaId = null;
        Assert.Equal(80m, mapper.Map<TrabajadorDTOView>(trabajador).Cuota);
    }

    [Fact]
    public void CancelledCreditListsNoPendingInstalmentsButKeepsThePaidOnes()
    {
        // The paid state carries the capital 700 and the registration date that become the paid
        // line's MontoCapital and FechaPago.
        var pagada = new CuotaActualizada { Estado = EstadoCuota.Pagada, MontoPendienteCapital = 700, FechaRegistro = new DateTimeOffset(2025, 3, 5, 0, 0, 0, TimeSpan.Zero) };
        var pendiente = new CuotaActualizada { Estado = EstadoCuota.Pendiente, MontoPendienteCapital = 600 };
        // Each call gives a credit its own list and Cuota objects, while both credits reuse the
        // same pagada and pendiente state objects: instalment 1 is paid, 2 and 3 are pending.
        List<Cuota> Cuotas() => new()
        {
            new() { Numero = 1, UltimaCuotaActualizada = pagada }, new() { Numero = 2, UltimaCuotaActualizada = pendiente }, new() { Numero = 3, UltimaCuotaActualizada = pendiente }
        };
        var trabajador = NuevoTrabajador();
        var solicitud = NuevaSolicitud(trabajador);
        // The two credits differ only in Estado.
        trabajador.Creditos = new List<Credito>
        {
            new() { Estado = "Vigente", Solicitud = solicitud, Cuotas = Cuotas() },
            new() { Estado = "Cancelado", Solicitud = solicitud, Cuotas = Cuotas() }
        };

        var creditos = Crear(new PerfilTrabajadores()).Map<TrabajadorDTOViewCredito>(trabajador).Creditos!;

        // The current credit lists instalments 2 and 3 as pending, in order.
        Assert.Equal(new[] { 2, 3 }, creditos[0].CuotasPendientes!.Select(c => c.Numero));
        // The cancelled credit lists none as pending, even though their state is Pendiente, yet
        // keeps instalment 1 as paid.
        Assert.Empty(creditos[1].CuotasPendientes!);
        var pago = Assert.Single(creditos[1].CuotasPagadas!);
        // The paid line reports Numero 1, capital 700 and the state's FechaRegistro, and the
        // credit line also carries the worker's phone "300".
        Assert.Equal((1, 700m, pagada.FechaRegistro, "300"), (pago.Numero, pago.MontoCapital, pago.FechaPago, creditos[1].TelefonoPrincipal));
    }

    [Fact]
    public void UserMaps()
    {
        var mapper = Crear(new PerfilUsuarios());
        var usuario = new Usuario { Nombre = "Ana", Apellidos = "Gil", Identificador = "U-1", EmpresaMaestra = new EmpresaMaestra { EmpresaName = "Matriz" } };

        // Login Nombre joins Nombre and Apellidos into "Ana Gil".
        Assert.Equal("Ana Gil", mapper.Map<UsuarioLoginDTOView>(usuario).Nombre);
        var lista = mapper.Map<UsuarioDTOView>(usuario);
        // The list view joins the names too and copies Identificador.
        Assert.Equal(("Ana Gil", "U-1", ""), (lista.Nombre, lista.Identificador, lista.EmpresaMaestraId));
        var edicion = mapper.Map<UsuarioEmpresaDTOEdit>(usuario);
        // Both Identificador and CodigoUnico carry the user's Identificador.
        Assert.Equal(("U-1", "U-1"), (edicion.Identificador, edicion.CodigoUnico));
        var porId = mapper.Map<UsuarioComunesDTOViewBy>(usuario);
        // CodigoUnico is the Identificador, Empresa is the master company's EmpresaName and
        // Nombres is the full name.
        Assert.Equal(("U-1", "Matriz", "Ana Gil"), (porId.CodigoUnico, porId.Empresa, porId.Nombres));
        // The company-user detail view also reads Empresa from EmpresaName.
        Assert.Equal("Matriz", mapper.Map<UsuarioEmpresaDTOViewBy>(usuario).Empresa);
    }

    [Fact]
    public void NullMembersOfAnUpdateKeepTheStoredValues()
    {
        var mapper = Crear(new PerfilUsuarios());
        var usuario = new Usuario { Identificador = "U-1", Contrasena = "hash" };

        // Only CodigoUnico is sent: it replaces Identificador ("U-1" becomes "U-2"), and the null
        // Contrasena leaves "hash" in place.
        mapper.Map(new UsuarioEmpresaDTOEdit { CodigoUnico = "U-2" }, usuario);
        Assert.Equal(("U-2", "hash"), (usuario.Identificador, usuario.Contrasena));

        // The opposite case: the null CodigoUnico keeps "U-2", and Contrasena is replaced.
        mapper.Map(new UsuarioEmpresaDTOEdit { Contrasena = "otro-hash" }, usuario);
        Assert.Equal(("U-2", "otro-hash"), (usuario.Identificador, usuario.Contrasena));
    }

    [Fact]
    public void CommonUserUpdateCopiesTheCompanyIdOnlyWhenACompanyIsSent()
    {
        var mapper = Crear(new PerfilUsuarios());
        var usuario = new Usuario { EmpresaMaestraId = "e-1" };

        // With no EmpresaMaestra sent, the stored "e-1" stays.
        mapper.Map(new UsuarioComunesDTOEdit { Nombre = "Ana", Apellido = "Gil" }, usuario);
        Assert.Equal("e-1", usuario.EmpresaMaestraId);

        var empresa = new EmpresaMaestra { Id = Guid.NewGuid() };
        // With a company sent, EmpresaMaestraId becomes that company's Id as text, in
        // Guid.ToString's default format.
        mapper.Map(new UsuarioComunesDTOEdit { Nombre = "Ana", Apellido = "Gil", EmpresaMaestra = empresa }, usuario);
        Assert.Equal(empresa.Id.ToString(), usuario.EmpresaMaestraId);
    }

    [Fact]
    public void CreditTotalDependsOnTheMethodRegisteredLast()
    {
        // All figures differ: MontoCredito 1000, MontoMora 20, MontoInteresNormal 120,
        // MoraAplicada 30, and two consumptions disbursing 1 and 2.
        var credito = new Credito
        {
            MontoCredito = 1000, MontoMora = 20, MontoInteresNormal = 120, MoraAplicada = 30,
            DetallesConsumo = new List<DetalleConsumo> { new() { MontoDesembolso = 1 }, new() { MontoDesembolso = 2 } },
            Solicitud = NuevaSolicitud(NuevoTrabajador())
        };

        // With CreditoMapper registered last, MontoTotal is 1070.
        Assert.Equal(1070m, Crear(new PerfilCreditos(moraAlFinal: true)).Map<CreditoDTOView>(credito).MontoTotal);

        var mapper = Crear(new PerfilCreditos(moraAlFinal: false));
        var vista = mapper.Map<CreditoDTOView>(credito);
        // With CreditoMapperTable registered last, MontoTotal is 1050. TotalIntereses 150 equals
        // MontoInteresNormal 120 plus MoraAplicada 30; InteresMoratorioAplicado is MoraAplicada
        // and ValorMoraActual is MontoMora. The worker and destination come through the credit's
        // request.
        Assert.Equal((1050m, 150m, 30m, 20m, "Eva", "Vivienda"), (vista.MontoTotal, vista.TotalIntereses, vista.InteresMoratorioAplicado, vista.ValorMoraActual, vista.Trabajador, vista.DestinoCredito));
        var porId = mapper.Map<CreditoDTOViewBy>(credito);
        // The by-id view matches 1050 and 150 under the same registrations.
        Assert.Equal((1050m, 150m), (porId.MontoTotal, porId.TotalIntereses));
        // TramitesCredito lists one entry per consumption, keeping their order.
        Assert.Equal(new[] { 1m, 2m }, porId.TramitesCredito!.Select(t => t.MontoDesembolso));
    }

    [Fact]
    public void ChargeAndPaymentMaps()
    {
        var mapper = Crear(new PerfilCobrosPagos());
        var trabajador = NuevoTrabajador();
        var consumo = NuevoConsumo(NuevaSolicitud(trabajador));
        // The charge reaches the worker only through Cuota.Trabajador, so the names, sector, ally
        // and phone below all come along that path.
        var cobro = new CobroTrabajador { EstadoPago = "Pagado", Cuota = new Cuota { Trabajador = trabajador } };

        var cobroVista = mapper.Map<CobroTrabajadorDTOView>(cobro);
        // Empresa is the ally's Nombre and Telefono is the worker's TelefonoPrincipal.
        Assert.Equal(("Pagado", "Eva", "Rios", "Salud", "Aliado", "300"), (cobroVista.EstadoPago, cobroVista.Nombres, cobroVista.Apellidos, cobroVista.Sector, cobroVista.Empresa, cobroVista.Telefono));
        // The table view takes the worker's account number.
        Assert.Equal("55-1", mapper.Map<CobroTrabajadorTableDTOView>(cobro).NumeroCuenta);
        var tarjeta = mapper.Map<CobroTrabajadorCardDTOView>(cobro);
        Assert.Equal(("Aliado", "Pagado"), (tarjeta.EmpresaTrabajador, tarjeta.Estado));

        // Numero and NumeroCuenta map in both directions.
        Assert.Equal("77-0", mapper.Map<CuentaBancariaDTOView>(new CuentaBancaria { Numero = "77-0" }).NumeroCuenta);
        Assert.Equal("88-0", mapper.Map<CuentaBancaria>(new CuentaBancariaDTOView { NumeroCuenta = "88-0" }).Numero);
        // The picker takes the account's Nombre as NombreCuenta and flattens the branch to its
        // name.
        var select = mapper.Map<CuentaBancariaDTOViewSelect>(new CuentaBancaria { Nombre = "Nómina", Sucursal = new Sucursal { Nombre = "Centro" } });
        Assert.Equal(("Nómina", "Centro"), (select.NombreCuenta, select.Sucursal));

        // Only the singular DetallePagoAliado collection is filled; the 40 and 60 lines in the
        // assertions show the maps read that one.
        var pagoAliado = new PagoAliado
        {
            Id = Guid.NewGuid(), Socio = consumo.Socio,
            DetallePagoAliado = new List<DetallePagoAliado> { new() { DetalleConsumo = consumo, MontoCobrar = 40 }, new() { DetalleConsumo = consumo, MontoCobrar = 60 } }
        };
        // MontoCobrar becomes MontoAPagar, line by line and in order.
        Assert.Equal(new[] { 40m, 60m }, mapper.Map<PagoAliadoDTOCreate>(pagoAliado).DetallesPagosAliado!.Select(d => d.MontoAPagar));
        var pagoAliadoVista = mapper.Map<PagoAliadoDTOView>(pagoAliado);
        // Nombres is the partner's name, with Medellín as Municipio and the partner's "Sede Norte"
        // as CasaMatriz.
        Assert.Equal(("Tienda", "Medellín", "Sede Norte"), (pagoAliadoVista.Nombres, pagoAliadoVista.Municipio, pagoAliadoVista.CasaMatriz));
        var pagoAliadoPorId = mapper.Map<PagoAliadoDTOViewBy>(pagoAliado);
        Assert.Equal((pagoAliado.Id, "Antioquia"), (pagoAliadoPorId.Id, pagoAliadoPorId.Departamento));
        // Each line reports the ally's RazonSocial, although the consumption's own SubEmpresa is
        // unset.
        Assert.Equal(new[] { "Aliado SAS", "Aliado SAS" }, pagoAliadoPorId.DetallesPago!.Select(d => d.DetalleConsumo!.NombreSubEmpresa));

        // Two lines share one charge and one consumption but have distinct CobroTrabajadorId
        // values.
        var pago = new PagoTrabajador
        {
            NumeroCuenta = "55-1",
            DetallePagosTrabajador = new List<DetallePagoTrabajador>
            {
                new() { CobroTrabajadorId = Guid.NewGuid(), CobroTrabajador = cobro, DetalleConsumo = consumo },
                new() { CobroTrabajadorId = Guid.NewGuid(), CobroTrabajador = cobro, DetalleConsumo = consumo }
            }
        };
        // The create view keeps each line's CobroTrabajadorId in the same order.
        Assert.Equal(pago.DetallePagosTrabajador.Select(d => d.CobroTrabajadorId), mapper.Map<PagoTrabajadorDTOCreate>(pago).DetallesPagosTrabajador!.Select(d => d.CobroTrabajadorId));
        var individual = mapper.Map<PagoTrabajadorIndividualDTOView>(pago);
        // NumeroCuenta is "55-1", and the nested worker's NombreSubEmpresa is the ally's
        // RazonSocial.
        Assert.Equal(("55-1", "Aliado SAS"), (individual.NumeroCuenta, individual.Trabajador!.NombreSubEmpresa));
        var pagoVista = mapper.Map<PagoTrabajadorDTOView>(pago);
        // Trabajadores and SubEmpresa have one entry per line; the repeated worker and ally are
        // not merged.
        Assert.Equal(new[] { "Aliado SAS", "Aliado SAS" }, pagoVista.Trabajadores!.Select(t => t.NombreSubEmpresa));
        Assert.Equal(new[] { "Medellín", "Medellín" }, pagoVista.SubEmpresa!.Select(s => s.NombreMunicipio));
        var pagoPorId = mapper.Map<PagoTrabajadorDTOViewBy>(pago);
        Assert.Equal(new[] { "Medellín", "Medellín" }, pagoPorId.SubEmpresa!.Select(s => s.NombreMunicipio));
        // Each detail's DetalleCobroTrab carries the worker's first name.
        Assert.Equal(new[] { "Eva", "Eva" }, pagoPorId.DetallesPago!.Select(d => d.DetalleCobroTrab!.Nombres));

        // One ally-charge line of 25 for the shared consumption.
        var cobroAliado = new CobroAliado { Socio = consumo.Socio, DetalleCobroAliado = new List<DetalleCobroAliado> { new() { MontoCobrar = 25, DetalleConsumo = consumo } } };
        Assert.Equal("Tienda", mapper.Map<CobroAliadoDTOView>(cobroAliado).Nombre);
        var linea = Assert.Single(mapper.Map<CobroAliadoDTOViewBy>(cobroAliado).DetallesCobro!);
        // The line's Id is the consumption's IdSolicitud, not the consumption's own Id; Trabajador
        // is the full name and Empresa is the ally's Nombre.
        Assert.Equal((consumo.IdSolicitud, 25m, "Eva Rios", "Aliado"), (linea.Id, linea.MontoCobrar, linea.Trabajador, linea.Empresa));

        // Plazo comes from PlazoMaximo, and the municipality view copies Nombre.
        Assert.Equal(24, mapper.Map<TasaInteresDTOView>(new TasaInteres { PlazoMaximo = 24 }).Plazo);
        Assert.Equal("Medellín", mapper.Map<MunicipioDTOView>(Medellin).Nombre);
    }
}
