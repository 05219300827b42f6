/*
 * Registers the AutoMapper type maps that convert between the domain entities and their Create,
 * Edit and View DTOs, all inside one Profile constructor. Most pairs rely on name matching alone.
 * The view maps use ForMember and MapFrom to flatten related entities into flat text and id
 * members, such as a company's RazonSocial or a user's first and last name joined by one space.
 * Every chain ends with ReverseMap, so the opposite direction also exists, and a few chains add
 * ForMember after ReverseMap to tune only that reverse map. Nothing here runs a mapping: the
 * profile only takes effect once it is added to a mapper configuration, and each flattened value
 * depends on the navigation properties being populated on the source object when mapping runs.
 */
using AutoMapper;
using Domain.DTOs.Banco;
using Domain.DTOs.CapitalInversion;
using Domain.DTOs.Cargo;
using Domain.DTOs.CobroAliado;
using Domain.DTOs.CobroFijo;
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.Credito;
using Domain.DTOs.CuentaBancaria;
using Domain.DTOs.DeduccionLegal;
using Domain.DTOs.Departamento;
using Domain.DTOs.DetalleCobroAliado;
using Domain.DTOs.DetalleConsumo;
using Domain.DTOs.DetallePagoAliado;
using Domain.DTOs.DetallePagoTrabajador;
using Domain.DTOs.Documento;
using Domain.DTOs.EmpresaMaestra;
using Domain.DTOs.EstadoCredito;
using Domain.DTOs.Genero;
using Domain.DTOs.Municipio;
using Domain.DTOs.NivelRiesgo;
using Domain.DTOs.PagoAliado;
using Domain.DTOs.PagoTrabajador;
using Domain.DTOs.Solicitud;
using Domain.DTOs.SubEmpresa;
using Domain.DTOs.TasaInteres;
using Domain.DTOs.TipoContrato;
using Domain.DTOs.TipoCuenta;
using Domain.DTOs.TipoDocumento;
using Domain.DTOs.Trabajador;
using Domain.DTOs.Usuario;
///Se realiza el mapeo atributo a atributo de los Objetos Solicitudes a DTO pertenecientes a la entidad Auto Cobro
namespace Domain{
    public partial class MapperConfig : Profile
    {
        /// <summary>
        /// AutoMapper reads every map declared in this constructor when the profile is loaded. The
        /// order of separate CreateMap calls does not matter. Within one chain, each ForMember
        /// applies to the map before it: the forward map before ReverseMap and the reverse map
        /// after it.
        /// </summary>
        public MapperConfig()
        {
            ///Entidad Departamento DTO CRUD
            CreateMap<Departamento, DepartamentoDTOCreate>().ReverseMap();
            // The department edit map relies only on matching property names; a DTO member with no
            // same-named entity member stays unmapped unless it is configured.
            CreateMap<Departamento, DepartamentoDTOEdit>().ReverseMap();
            ///Entidad Entidades Matriz DTO CRUD
            CreateMap<EmpresaMaestra, EmpresaMaestraDTOCreate>().ReverseMap();
            // Convention-only pair; ReverseMap also gives the
            // EmpresaMaestraDTOEdit-to-EmpresaMaestra direction.
            CreateMap<EmpresaMaestra, EmpresaMaestraDTOEdit>().ReverseMap();
            // IdDepartamento is not a member of the company itself; it is read one hop away
            // through the related Municipio. The view therefore carries the municipality and the
            // department that owns it. If Municipio is not populated on the source, this member
            // has nothing to read.
            CreateMap<EmpresaMaestra, EmpresaMaestraDTOView>().ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento)).ReverseMap();
            ///Entidad Capital de inversion DTO CRUD
            CreateMap<CapitalInversion, CapitalInversionDTOCreate>().ReverseMap();
            // Name-matched in both directions through ReverseMap.
            CreateMap<CapitalInversion, CapitalInversionDTOEdit>().ReverseMap();
            // The view shows the owning company's RazonSocial under NombreEmpresaMaestra, taken
            // from the EmpresaMaestra navigation rather than stored on the capital record.
            CreateMap<CapitalInversion, CapitalInversionDTOView>().ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial)).ReverseMap();
            ///Entidad Subempresa DTO CRUD
            CreateMap<SubEmpresa, SubEmpresaDTOCreate>().ReverseMap();
            // Name-matched edit pair; ReverseMap supplies the reverse direction.
            CreateMap<SubEmpresa, SubEmpresaDTOEdit>().ReverseMap();
            // Select-style view that adds only the company-type name, read from the TipoEmpresas
            // navigation; all other members come from name matching.
            CreateMap<SubEmpresa, SubEmpresaSelectDTOView>().ForMember(dest => dest.NameTipoEmpresa, opt => opt.MapFrom(src => src.TipoEmpresas.Nombre)).ReverseMap();
            // Flattens five related entities into text members: company type, department (two
            // hops, Municipio then Departamento), municipality, master company and subscription.
            // The destination's Municipio member is ignored, so the nested municipality is never
            // copied into the view. Only its derived flat members, such as IdDepartamento and
            // NombreMunicipio, are filled.
            CreateMap<SubEmpresa, SubEmpresaDTOView>().ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento)).ForMember(dest => dest.NombreTipoEmpresa, opt => opt.MapFrom(src => src.TipoEmpresas.Nombre)).ForMember(dest => dest.NombreDepartamento, opt => opt.MapFrom(src => src.Municipio.Departamento.Nombre)).ForMember(dest => dest.NombreMunicipio, opt => opt.MapFrom(src => src.Municipio.Nombre)).ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial)).ForMember(dest => dest.NombreSubscripcion, opt => opt.MapFrom(src => src.Subscripcion.Nombre)).ForMember(dest => dest.Municipio, opt => opt.Ignore()).ReverseMap();
            ///Entidad TipoCuenta DTO CRUD
            CreateMap<TipoCuenta, TipoCuentaDTOCreate>().ReverseMap();
            // TipoCuenta edit pair, conventions only.
            CreateMap<TipoCuenta, TipoCuentaDTOEdit>().ReverseMap();
            ///Entidad TipoContrato DTO CRUD
            CreateMap<TipoContrato, TipoContratoDTOCreate>().ReverseMap();
            // TipoContrato edit pair, conventions only.
            CreateMap<TipoContrato, TipoContratoDTOEdit>().ReverseMap();
            ///Entidad CuentaBancaria DTO CRUD
            CreateMap<CuentaBancaria, CuentaBancariaDTOCreate>().ReverseMap();
            // CuentaBancaria edit pair with name-matched members in both directions.
            CreateMap<CuentaBancaria, CuentaBancariaDTOEdit>().ReverseMap();
            // Plain name-matched account view; this call flattens no related names.
            CreateMap<CuentaBancaria, CuentaBancariaDTOView>().ReverseMap();
            ///Entidad Banco DTO CRUD
            CreateMap<Banco, BancoDTOCreate>().ReverseMap();
            // Bank edit pair, conventions only.
            CreateMap<Banco, BancoDTOEdit>().ReverseMap();
            ///Entidad TipoDocumento DTO CRUD
            CreateMap<TipoDocumento, TipoDocumentoDTOCreate>().ReverseMap();
            // Document-type edit pair, conventions only.
            CreateMap<TipoDocumento, TipoDocumentoDTOEdit>().ReverseMap();
            ///Entidad Genero DTO CRUD
            CreateMap<Genero, GeneroDTOCreate>().ReverseMap();
            // Gender edit pair, conventions only.
            CreateMap<Genero, GeneroDTOEdit>().ReverseMap();
            ///Entidad Solicitud DTO
            CreateMap<Solicitud, SolicitudDTOCreate>().ReverseMap();
            // Request edit pair; members with matching names copy across in both directions.
            CreateMap<Solicitud, SolicitudDTOEdit>().ReverseMap();
            // Builds a request view in which the worker's document, contract dates, salary,
            // contract type and position come through the Trabajador navigation. The worker's
            // company name comes two hops away, through Trabajador and then SubEmpresa. Creator,
            // modifier and worker names are built as "Nombre Apellido" with one space, so a null
            // Apellido leaves the first name followed by a trailing space. DestinoCredito and
            // UsuarioAnalisis are ignored, so the mapper leaves them at whatever the destination
            // already holds, which is the type default on a new instance.
            CreateMap<Solicitud, SolicitudCADTOView>()
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreEmpresaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.FechaFinContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaFinContrato))
                .ForMember(dest => dest.FechaInicioContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaInicioContrato))
                .ForMember(dest => dest.SalarioDevengadoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SalarioDevengado))
                .ForMember(dest => dest.TipoContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoContrato.Nombre))
                .ForMember(dest => dest.CargoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.Cargo))
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt
                    .MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEstadoSolicitud, opt => opt
                    .MapFrom(src => src.EstadoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.UsuarioModificador, opt => opt
                    .MapFrom(src => $"{src.UsuarioModificador.Nombre} {src.UsuarioModificador.Apellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt
                    .MapFrom(src => $"{src.UsuarioCreador.Nombre} {src.UsuarioCreador.Apellido}"))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.DestinoCredito, opt => opt.Ignore())
                .ForMember(dest => dest.UsuarioAnalisis, opt => opt.Ignore())
                .ReverseMap();
            // Table row for a consumption line. The origin account number comes from
            // CuentaBancaria. The request type comes through a three-hop chain: Credito, then
            // Solicitud, then TipoSolicitud. The request creation date also comes through
            // Credito.Solicitud. CupoDisponibleTrabajador here is the Credito's CupoDisponible,
            // not the worker's own field used by the request disbursement view below. Producto is
            // ignored, so the mapper does not fill it.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOViewTable>()
                .ForMember(dest => dest.CuentaOrigen, opt => opt
                    .MapFrom(src => src.CuentaBancaria.NumeroCuenta))
                .ForMember(dest => dest.Bancotrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.Banco.Nombre))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.TipoSolicitud, opt => opt
                    .MapFrom(src => src.Credito.Solicitud.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NumeroCuentaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumCuentaBancaria))
                .ForMember(dest => dest.TipoCuentaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoCuenta.Nombre))
                .ForMember(dest => dest.NombreEmpresaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.FechaFinContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaFinContrato))
                .ForMember(dest => dest.FechaInicioContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaInicioContrato))
                .ForMember(dest => dest.SalarioDevengadoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SalarioDevengado))
                .ForMember(dest => dest.TipoContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoContrato.Nombre))
                .ForMember(dest => dest.CargoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.Cargo))
                .ForMember(dest => dest.TipoConsumo, opt => opt
                    .MapFrom(src => src.TipoConsumo.Nombre))
                .ForMember(dest => dest.CupoDisponibleTrabajador, opt => opt
                    .MapFrom(src => src.Credito.CupoDisponible))
                .ForMember(dest => dest.FechaCreacionSolicitud, opt => opt
                    .MapFrom(src => src.Credito.Solicitud.FechaCreacion))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.Producto, opt => opt.Ignore())
                .ReverseMap();
            // Uses the same worker flattening as the request view above, plus the worker's bank
            // name, account number and account type. CupoDisponibleTrabajador is read directly
            // from Trabajador.CupoDisponible. Only DestinoCredito is ignored.
            CreateMap<Solicitud, SolicitudDesembolsoDTOView>()
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.CupoDisponibleTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.CupoDisponible))
                .ForMember(dest => dest.NombreBanco, opt => opt
                    .MapFrom(src => src.Trabajador.Banco.Nombre))
                .ForMember(dest => dest.NumeroCuentaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumCuentaBancaria))
                .ForMember(dest => dest.TipoCuentaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoCuenta.Nombre))
                .ForMember(dest => dest.NombreEmpresaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.FechaFinContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaFinContrato))
                .ForMember(dest => dest.FechaInicioContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaInicioContrato))
                .ForMember(dest => dest.SalarioDevengadoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SalarioDevengado))
                .ForMember(dest => dest.TipoContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoContrato.Nombre))
                .ForMember(dest => dest.CargoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.Cargo))
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt
                    .MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEstadoSolicitud, opt => opt
                    .MapFrom(src => src.EstadoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.UsuarioModificador, opt => opt
                    .MapFrom(src => $"{src.UsuarioModificador.Nombre} {src.UsuarioModificador.Apellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt
                    .MapFrom(src => $"{src.UsuarioCreador.Nombre} {src.UsuarioCreador.Apellido}"))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.DestinoCredito, opt => opt.Ignore())
                .ReverseMap();
            // General request view with the type and state names, the master and sub company
            // names, and three full names built as "Nombre Apellido". No worker contract data is
            // flattened here.
            CreateMap<Solicitud, SolicitudDTOView>()
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt
                    .MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEstadoSolicitud, opt => opt
                    .MapFrom(src => src.EstadoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.UsuarioModificador, opt => opt
                    .MapFrom(src => $"{src.UsuarioModificador.Nombre} {src.UsuarioModificador.Apellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt
                    .MapFrom(src => $"{src.UsuarioCreador.Nombre} {src.UsuarioCreador.Apellido}"))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ReverseMap();
            // Minimal request view: only the request-type name is flattened and DestinoCredito is
            // ignored; everything else comes from name matching.
            CreateMap<Solicitud, SolicitudCreditoDTOView>()
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt
                    .MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.DestinoCredito, opt => opt.Ignore())
                .ReverseMap();
            // Configures exactly the same explicit members as the general request view above, so
            // any difference between the two DTOs comes only from their name-matched members.
            CreateMap<Solicitud, SolicitudDTOViewBy>()
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt
                    .MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEstadoSolicitud, opt => opt
                    .MapFrom(src => src.EstadoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.UsuarioModificador, opt => opt
                    .MapFrom(src => $"{src.UsuarioModificador.Nombre} {src.UsuarioModificador.Apellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt
                    .MapFrom(src => $"{src.UsuarioCreador.Nombre} {src.UsuarioCreador.Apellido}"))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ReverseMap();

            ///Entidad TasaInteres DTO CRUD
            CreateMap<TasaInteres, TasaInteresDTOCreate>().ReverseMap();
            // Interest-rate edit pair, conventions only.
            CreateMap<TasaInteres, TasaInteresDTOEdit>().ReverseMap();
            // Adds the owning company's RazonSocial as NombreEmpresa; the rate fields copy by
            // name.
            CreateMap<TasaInteres, TasaInteresDTOView>()
                .ForMember(dest => dest.NombreEmpresa, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ReverseMap();
            ///Entidad Trabajador DTO CRUD
            CreateMap<Trabajador, TrabajadorDTOCreate>().ReverseMap();
            // Worker edit pair, name-matched in both directions.
            CreateMap<Trabajador, TrabajadorDTOEdit>().ReverseMap();
            // Credit-oriented worker view. The account-type name comes from TipoCuenta. The two
            // percentage limits, ProcMaxPrestamo and ProcMaxDesembolso, are copied from the
            // worker's EmpresaMaestra, so their values follow the company rather than the worker
            // record. Creditos is mapped as a collection: AutoMapper converts each element with
            // the map registered for its element types, so such a map must exist.
            CreateMap<Trabajador, TrabajadorDTOViewCredito>()
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt
                    .MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.ProcMaxPrestamo, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.ProcMaxPrestamo))
                .ForMember(dest => dest.ProcMaxDesembolso, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.ProcMaxDesembolso))
                .ForMember(dest => dest.Creditos, opt => opt
                    .MapFrom(src => src.Creditos))
                .ReverseMap();
            // Full worker view. The pension and health percentages come from DeduccionLegal, and
            // the location names come from Municipio and its Departamento. NombreTipoDocumento is
            // read from TipoDocumento.Codigo, while the by-id view below uses Nombre instead.
            // Credito receives a null test: it is true only when Creditos is null, so an empty but
            // non-null collection yields false. Municipio and Sector on the destination are
            // ignored and left unset.
            CreateMap<Trabajador, TrabajadorDTOView>()
                .ForMember(dest => dest.PorcentajePension, opt => opt
                    .MapFrom(src => src.DeduccionLegal.PorcentajePension))
                .ForMember(dest => dest.PorcentajeSalud, opt => opt
                    .MapFrom(src => src.DeduccionLegal.PorcentajeSalud))
                .ForMember(dest => dest.NombreNivelRiesgo, opt => opt
                    .MapFrom(src => src.NivelRiesgo.Nombre))
                .ForMember(dest => dest.NombreBanco, opt => opt
                    .MapFrom(src => src.Banco.Nombre))
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt
                    .MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.IdDepartamento, opt => opt
                    .MapFrom(src => src.Municipio.IdDepartamento))
                .ForMember(dest => dest.NombreDepartamento, opt => opt
                    .MapFrom(src => src.Municipio.Departamento.Nombre))
                .ForMember(dest => dest.NombreTipoDocumento, opt => opt
                    .MapFrom(src => src.TipoDocumento.Codigo))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreMunicipio, opt => opt
                    .MapFrom(src => src.Municipio.Nombre))
                .ForMember(dest => dest.Credito, opt => opt
                    .MapFrom(src => src.Creditos == null))
                .ForMember(dest => dest.NombreTipoContrato, opt => opt
                    .MapFrom(src => src.TipoContrato.Nombre))
                .ForMember(dest => dest.Municipio, opt => opt.Ignore())
                .ForMember(dest => dest.Sector, opt => opt.Ignore())
                .ReverseMap();
            // By-id worker view with the same location, bank, account and company names as the
            // full view. It has no deduction percentages, no Credito flag and no ignored members,
            // and NombreTipoDocumento here reads TipoDocumento.Nombre.
            CreateMap<Trabajador, TrabajadorDTOViewBy>()
                .ForMember(dest => dest.NombreNivelRiesgo, opt => opt
                    .MapFrom(src => src.NivelRiesgo.Nombre))
                .ForMember(dest => dest.NombreBanco, opt => opt
                    .MapFrom(src => src.Banco.Nombre))
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt
                    .MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.IdDepartamento, opt => opt
                    .MapFrom(src => src.Municipio.IdDepartamento))
                .ForMember(dest => dest.NombreDepartamento, opt => opt
                    .MapFrom(src => src.Municipio.Departamento.Nombre))
                .ForMember(dest => dest.NombreTipoDocumento, opt => opt
                    .MapFrom(src => src.TipoDocumento.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreMunicipio, opt => opt
                    .MapFrom(src => src.Municipio.Nombre))
                .ReverseMap();
            ///Entidad Municipio DTO CRUD
            CreateMap<Municipio, MunicipioDTOCreate>().ReverseMap();
            // Municipality edit pair, conventions only.
            CreateMap<Municipio, MunicipioDTOEdit>().ReverseMap();
            // Adds the parent department's name, read through the Departamento navigation.
            CreateMap<Municipio, MunicipioDTOView>()
                .ForMember(dest => dest.NombreDepartamento, opt => opt
                    .MapFrom(src => src.Departamento.Nombre))
                .ReverseMap();
            ///Entidad Usuario DTO CRUD
            CreateMap<Usuario, UsuarioLoginDTOView>()
                .ForMember(dest => dest.NombreTipoUsuario, opt => opt
                    .MapFrom(src => src.TipoUsuario.Nombre))
                .ForMember(dest => dest.NombreRol, opt => opt
                    .MapFrom(src => src.Rol.Nombre))
                .ReverseMap();
            // User list view with the role, master company, sub company and user-type names; this
            // map builds no full name for the user.
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember(dest => dest.NombreRol, opt => opt
                    .MapFrom(src => src.Rol.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreTipoUsuario, opt => opt
                    .MapFrom(src => src.TipoUsuario.Nombre))
                .ReverseMap();
            // The forward map, from user to company edit DTO, copies Contrasena only when the
            // entity's value is non-blank. For null, empty or whitespace-only values the condition
            // is false and the DTO member keeps its prior value. The ForMember calls after
            // ReverseMap apply to the DTO-to-user map: EmpresaMaestra, EmpresaMaestraId and
            // Contrasena are never written from the DTO. Mapping a DTO onto an existing user
            // therefore leaves those three members untouched.
            CreateMap<Usuario, UsuarioEmpresaDTOEdit>()
                .ForMember(dest => dest.Contrasena, opt => opt
                    .Condition(src => !string.IsNullOrWhiteSpace(src.Contrasena)))
                .ReverseMap()
                .ForMember(dest => dest.EmpresaMaestra, opt => opt.Ignore())
                .ForMember(dest => dest.EmpresaMaestraId, opt => opt.Ignore())
                .ForMember(dest => dest.Contrasena, opt => opt.Ignore());
            // Same rules as the company-user edit map: the password is copied toward the DTO only
            // when non-blank, and the reverse map never writes EmpresaMaestra, EmpresaMaestraId or
            // Contrasena onto the user.
            CreateMap<Usuario, UsuarioComunesDTOEdit>()
                .ForMember(dest => dest.Contrasena, opt => opt
                    .Condition(src => !string.IsNullOrWhiteSpace(src.Contrasena)))
                .ReverseMap()
                .ForMember(dest => dest.EmpresaMaestra, opt => opt.Ignore())
                .ForMember(dest => dest.EmpresaMaestraId, opt => opt.Ignore())
                .ForMember(dest => dest.Contrasena, opt => opt.Ignore());
            // IdDepartamento is read through the user's Municipio, the same one-hop lookup used
            // for companies and workers.
            CreateMap<Usuario, UsuarioComunesDTOViewBy>()
                .ForMember(dest => dest.IdDepartamento, opt =>
                    opt.MapFrom(src => src.Municipio.IdDepartamento))
                .ReverseMap();
            // Same department lookup for the company-user by-id view; the remaining members copy
            // by name.
            CreateMap<Usuario, UsuarioEmpresaDTOViewBy>()
               .ForMember(dest => dest.IdDepartamento, opt =>
                    opt.MapFrom(src => src.Municipio.IdDepartamento))
               .ReverseMap();
            //Entidad Cargo DTO CRUD
            CreateMap<Cargo, CargoDTOCreate>().ReverseMap();
            // Position edit pair, conventions only.
            CreateMap<Cargo, CargoDTOEdit>().ReverseMap();
            //Entidad EstadoCredito DTO View
            CreateMap<EstadoCredito, EstadoCreditoDTOView>().ReverseMap();
            ///Entidad Credito DTO CRUD
            CreateMap<Credito, CreditoDTOCreate>().ReverseMap();
            // Credit edit pair, conventions only.
            CreateMap<Credito, CreditoDTOEdit>().ReverseMap();
            // Credit view for worker lookups, filled purely by name matching with nothing
            // flattened.
            CreateMap<Credito, CreditoDTOViewConsultaTrabajador>().ReverseMap();
            // Credit list view that flattens the company's loan and disbursement percentage
            // limits, the worker's document and name, the request date and the requested amount
            // from Solicitud.Cupo. NombreUsuarioApruebaCredito is built from
            // UsuarioSupervisorCrea, not from UsuarioCreador. The nested Trabajador member is
            // ignored, so the view carries only the flat worker fields.
            CreateMap<Credito, CreditoDTOView>()
                .ForMember(dest => dest.ProcMaxDesembolso, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.ProcMaxDesembolso))
                .ForMember(dest => dest.ProcMaxPrestamo, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.ProcMaxPrestamo))
                .ForMember(dest => dest.DocTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.FechaSolicitud, opt => opt
                    .MapFrom(src => src.Solicitud.FechaCreacion))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.CupoSolicitado, opt => opt
                    .MapFrom(src => src.Solicitud.Cupo))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreUsuarioApruebaCredito, opt => opt
                    .MapFrom(src => $"{src.UsuarioSupervisorCrea.Nombre} {src.UsuarioSupervisorCrea.Apellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt
                    .MapFrom(src => $"{src.UsuarioCreador.Nombre} {src.UsuarioCreador.Apellido}"))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.Trabajador, opt => opt.Ignore())
                .ReverseMap();
            // By-id credit view with the same flattening as the list view, plus the
            // DetalleConsumos collection. Its elements need a map from the entity's detail type to
            // the DTO's element type. Trabajador is ignored here as well.
            CreateMap<Credito, CreditoDTOViewBy>()
                .ForMember(dest => dest.ProcMaxDesembolso, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.ProcMaxDesembolso))
                .ForMember(dest => dest.ProcMaxPrestamo, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.ProcMaxPrestamo))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.DocTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.FechaSolicitud, opt => opt
                    .MapFrom(src => src.Solicitud.FechaCreacion))
                .ForMember(dest => dest.CupoSolicitado, opt => opt
                    .MapFrom(src => src.Solicitud.Cupo))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreUsuarioApruebaCredito, opt => opt
                    .MapFrom(src => $"{src.UsuarioSupervisorCrea.Nombre} {src.UsuarioSupervisorCrea.Apellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt
                    .MapFrom(src => $"{src.UsuarioCreador.Nombre} {src.UsuarioCreador.Apellido}"))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.DetalleConsumos, opt => opt
                    .MapFrom(src => src.DetalleConsumos))
                .ForMember(dest => dest.Trabajador, opt => opt.Ignore())
                .ReverseMap();
            ///Entidad Documento DTO CRUD
            CreateMap<Documento, DocumentoDTOCreate>().ReverseMap();
            ///Entidad DetalleConsumo DTO CRUD    
            CreateMap<DetalleConsumo, DetalleConsumoCobroFijoDTOCreate>().ReverseMap();
            // Disbursement create DTO, name-matched in both directions.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOCreate>().ReverseMap();
            // Generic consumption create DTO, name-matched in both directions.
            CreateMap<DetalleConsumo, DetalleConsumoDTOCreate>().ReverseMap();
            // Consumption view with the origin account number, credit state, sub company,
            // consumption type, worker full name and the interest percentage stored on the related
            // Credito. Producto is ignored.
            CreateMap<DetalleConsumo, DetalleConsumoDTOView>()
                .ForMember(dest => dest.CuentaOrigen, opt => opt
                    .MapFrom(src => src.CuentaBancaria.NumeroCuenta))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.PorcTasaInteres, opt => opt
                    .MapFrom(src => src.Credito.PorcTasaInteres))
                .ForMember(dest => dest.NombreTipoConsumo, opt => opt
                    .MapFrom(src => src.TipoConsumo.Nombre))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.Producto, opt => opt.Ignore())
                .ReverseMap();
            // Lighter disbursement view with the origin account, credit state, sub company and
            // worker name; Producto is ignored here too.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOView>()
                .ForMember(dest => dest.CuentaOrigen, opt => opt
                    .MapFrom(src => src.CuentaBancaria.NumeroCuenta))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.Producto, opt => opt.Ignore())
                .ReverseMap();
            // By-id disbursement view that flattens the same worker, contract and request chain as
            // the table view, including CupoDisponibleTrabajador from Credito.CupoDisponible.
            // Unlike the table view, it has no origin account number and does not ignore Producto.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOViewBY>()
                .ForMember(dest => dest.Bancotrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.Banco.Nombre))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.TipoSolicitud, opt => opt
                    .MapFrom(src => src.Credito.Solicitud.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NumeroCuentaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumCuentaBancaria))
                .ForMember(dest => dest.TipoCuentaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoCuenta.Nombre))
                .ForMember(dest => dest.NombreEmpresaTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.FechaFinContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaFinContrato))
                .ForMember(dest => dest.FechaInicioContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.FechaInicioContrato))
                .ForMember(dest => dest.SalarioDevengadoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.SalarioDevengado))
                .ForMember(dest => dest.TipoContratoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.TipoContrato.Nombre))
                .ForMember(dest => dest.CargoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.Cargo))
                .ForMember(dest => dest.TipoConsumo, opt => opt
                    .MapFrom(src => src.TipoConsumo.Nombre))
                .ForMember(dest => dest.CupoDisponibleTrabajador, opt => opt
                    .MapFrom(src => src.Credito.CupoDisponible))
                .ForMember(dest => dest.FechaCreacionSolicitud, opt => opt
                    .MapFrom(src => src.Credito.Solicitud.FechaCreacion))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ReverseMap();
            // By-id consumption view with four flattened names: credit state, worker full name,
            // sub company and consumption type.
            CreateMap<DetalleConsumo, DetalleConsumoDTOViewBY>()
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreTipoConsumo, opt => opt
                    .MapFrom(src => src.TipoConsumo.Nombre))
                .ReverseMap();
            // Consumption line for the PagoAliado views: it carries its sub company's name, and
            // that sub company's PorcCobro as PorcentajeSubEmpresa.
            CreateMap<DetalleConsumo, DetalleConsumoDTOPagoAliadoView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.PorcentajeSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.PorcCobro))
                .ReverseMap();
            ///Entidad CobroTrabajador DTO CRUD
            CreateMap<CobroTrabajador, CobroTrabajadorDTOView>()
               .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
               .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
               .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.TipoConsumo, opt => opt
                    .MapFrom(src => src.DetalleConsumo.TipoConsumo.Nombre))
                .ForMember(dest => dest.NumDucumento, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
               .ReverseMap();
            // CobroTrabajador payment view with the sub company name, worker document and full
            // name; the name goes into NombreCompleto rather than NombreTrabajador.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOPagoView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreCompleto, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ReverseMap();
            // Same members as the payment view, plus the invoice number read through the related
            // DetalleConsumo.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOPagoIndividualView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreCompleto, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.NumeroFactura, opt => opt
                    .MapFrom(src => src.DetalleConsumo.NumeroFactura))
                .ReverseMap();
            // Table view with two computed amounts. DeudaTotal adds CuotaManejo, the consumption
            // Monto and MontoReliquidado: CuotaManejo 10, Monto 1200 and MontoReliquidado 50 give
            // 1260. MontoProximoPago divides before adding: Monto 1200 over NumeroCuotas 12 gives
            // 100, plus CuotaManejo 10 gives 110. Whether the division truncates depends on the
            // numeric types of those members.
            CreateMap<CobroTrabajador, CobroTrabajadorTableDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.DeudaTotal, opt => opt
                    .MapFrom(src => src.CuotaManejo + src.DetalleConsumo.Monto + src.MontoReliquidado))
                .ForMember(dest => dest.MontoProximoPago, opt => opt
                    .MapFrom(src => src.DetalleConsumo.Monto / src.DetalleConsumo.NumeroCuotas + src.CuotaManejo))
                .ReverseMap();
            // Card view with the same DeudaTotal sum as the table view, but with no next-payment
            // amount and no worker name.
            CreateMap<CobroTrabajador, CobroTrabajadorCardDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt
                    .MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.DeudaTotal, opt => opt
                    .MapFrom(src => src.CuotaManejo + src.DetalleConsumo.Monto + src.MontoReliquidado))
                .ReverseMap();
            ///Entidad NivelRiesgo DTO CRUD
            CreateMap<NivelRiesgo, NivelRiesgoDTOCreate>().ReverseMap();
            // Risk-level edit pair, conventions only.
            CreateMap<NivelRiesgo, NivelRiesgoDTOEdit>().ReverseMap();
            ///Entidad CuentaBancaria DTO CRUD
            CreateMap<CuentaBancaria, CuentaBancariaDTOCreate>().ReverseMap();
            // Bank-account edit pair, name-matched in both directions.
            CreateMap<CuentaBancaria, CuentaBancariaDTOEdit>().ReverseMap();
            // Account view that adds the bank name and account-type name from their navigations.
            CreateMap<CuentaBancaria, CuentaBancariaDTOView>()
                .ForMember(dest => dest.NombreBanco, opt => opt
                    .MapFrom(src => src.Banco.Nombre))
                 .ForMember(dest => dest.NombreTipoCuenta, opt => opt
                    .MapFrom(src => src.TipoCuenta.Nombre))
                .ReverseMap();
            // Select-list account view with the same two names; Sucursal is ignored and left
            // unset.
            CreateMap<CuentaBancaria, CuentaBancariaDTOViewSelect>()
                .ForMember(dest => dest.NombreBanco, opt => opt
                    .MapFrom(src => src.Banco.Nombre))
                 .ForMember(dest => dest.NombreTipoCuenta, opt => opt
                    .MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.Sucursal, opt => opt.Ignore())
                .ReverseMap();
            ///Entidad PagoAliado DTO CRUD
            CreateMap<PagoAliado, PagoAliadoDTOCreate>()
                .ForMember(dest => dest.DetallePagoAliado, opt => opt
                    .MapFrom(src => src.DetallePagoAliados))
                .ReverseMap();

            // PagoAliado view with the payment state name from EstadoCobroPago and the sub and
            // master company names. The create map above renames the entity's DetallePagoAliados
            // collection to DetallePagoAliado on the DTO.
            CreateMap<PagoAliado, PagoAliadoDTOView>()
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreSubempresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ReverseMap();
            // By-id PagoAliado view that adds the DetallePagoAliados collection. Its elements are
            // converted through whatever map is registered for the entity detail type and the
            // DTO's element type.
            CreateMap<PagoAliado, PagoAliadoDTOViewBy>()
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreSubempresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.DetallePagoAliados, opt => opt
                    .MapFrom(src => src.DetallePagoAliados))
                .ReverseMap();
            ///Entidad DetallePagoAliado DTO CRUD
            CreateMap<DetallePagoAliadoDTOcreate, DetallePagoAliado>()
                .ForMember(dest => dest.MontoCobrar, opt => opt
                    .MapFrom(src => src.MontoAPagar))
                .ReverseMap();
            // Detail view whose invoice number is taken from the related DetalleConsumo; the
            // nested DetalleConsumo member is ignored, so only that flat number is carried. The
            // map just above declares the DTO as its source, so its MontoAPagar-to-MontoCobrar
            // rename applies in the DTO-to-entity direction.
            CreateMap<DetallePagoAliado, DetallePagoAliadoDTOView>()
                .ForMember(dest => dest.NumeroFactura, opt => opt
                    .MapFrom(src => src.DetalleConsumo.NumeroFactura))
                .ForMember(dest => dest.DetalleConsumo, opt => opt.Ignore())
                .ReverseMap();
            ///Entidad PagoTrabajador DTO CRUD
            CreateMap<PagoTrabajador, PagoTrabajadorDTOCreate>()
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt
                    .MapFrom(src => src.DetallePagoTrabajadores))
                .ReverseMap();
            // The individual-payment create DTO renames the DetallePagoTrabajadores collection to
            // DetallePagoTrabajador, as the bulk create map above does. The detail elements rely
            // on the DetallePagoTrabajadorDTOCreate pair declared further down, which lists the
            // DTO first and is reversed, so both directions exist.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOCreate>()
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt
                    .MapFrom(src => src.DetallePagoTrabajadores))
                .ReverseMap();
            // PagoTrabajador list view with the state, sub company, master company and
            // payment-type names. The nested SubEmpresa member is ignored, so only its RazonSocial
            // reaches the view.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOView>()
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreSubempresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                 .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt
                    .MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.SubEmpresa, opt => opt.Ignore())
                .ReverseMap();
            // By-id PagoTrabajador view with the same names plus the renamed detail collection;
            // SubEmpresa is ignored here as well.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOViewBy>()
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreSubempresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                 .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt
                    .MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt
                    .MapFrom(src => src.DetallePagoTrabajadores))
                .ForMember(dest => dest.SubEmpresa, opt => opt.Ignore())
                .ReverseMap();

            // Individual payment view that adds the worker's document and full name; unlike the
            // bulk views, it ignores nothing.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOView>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt
                    .MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.NumDocumento, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ReverseMap();
            // By-id individual payment view with the same flat members as the individual view,
            // plus the renamed detail collection.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOViewBy>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt
               .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt
               .MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt
                .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NumDocumento, opt => opt
                .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreTrabajador, opt => opt
                .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt
                    .MapFrom(src => src.DetallePagoTrabajadores))
                .ReverseMap();
            ///Entidad DetallePagoTrabajador DTO CRUD
            CreateMap<DetallePagoTrabajadorDTOCreate, DetallePagoTrabajador>().ReverseMap();
            // Payment detail view. The sub company name and invoice number come two hops away
            // through CobroTrabajador, while the worker document and full name use the detail's
            // own Trabajador.
            CreateMap<DetallePagoTrabajador, DetallePagoTrabajadorDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.CobroTrabajador.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NumeroFactura, opt => opt
                    .MapFrom(src => src.CobroTrabajador.DetalleConsumo.NumeroFactura))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt
                    .MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreCompleto, opt => opt
                    .MapFrom(src => $"{src.Trabajador.Nombre} {src.Trabajador.Apellido}"))
                .ReverseMap();
            ///Entidad DeduccionLegal DTO CRUD
            CreateMap<DeduccionLegal, DeduccionLegalDTOEdit>().ReverseMap();
            // Deduction view, conventions only.
            CreateMap<DeduccionLegal, DeduccionLegalDTOView>().ReverseMap();
            // Deduction create pair, conventions only.
            CreateMap<DeduccionLegal, DeduccionLegalDTOCreate>().ReverseMap();
            ///Entidad CobroFijo DTO CRUD
            CreateMap<CobroFijo, CobroFijoDTOEdit>().ReverseMap();
            // CobroFijo view, name-matched only.
            CreateMap<CobroFijo, CobroFijoDTOView>().ReverseMap();
            // CobroFijo create pair, conventions only.
            CreateMap<CobroFijo, CobroFijoDTOCreate>().ReverseMap();
            ///Entidad CobroAliado DTO CRUD
            CreateMap<CobroAliado, CobroAliadoDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresa, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.Subscripcion, opt => opt
                    .MapFrom(src => src.SubEmpresa.Subscripcion.Nombre))
                .ReverseMap();
            // Convention-only detail map, available in both directions.
            CreateMap<DetalleCobroAliado, DetalleCobroAliadoDTOView>()
                .ReverseMap();
            // By-id CobroAliado view. It flattens the same names as the list view above, including
            // the subscription name taken two hops away through SubEmpresa.Subscripcion, and adds
            // the DetalleCobroAliados collection.
            CreateMap<CobroAliado, CobroAliadoDTOViewBy>()
                .ForMember(dest => dest.NombreEstadoCobro, opt => opt
                    .MapFrom(src => src.EstadoCobroPago.Nombre))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt
                    .MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresa, opt => opt
                    .MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.DetalleCobroAliados, opt => opt
                    .MapFrom(src => src.DetalleCobroAliados))
                .ForMember(dest => dest.Subscripcion, opt => opt
                    .MapFrom(src => src.SubEmpresa.Subscripcion.Nombre))
                .ReverseMap();
        }
    }
}
