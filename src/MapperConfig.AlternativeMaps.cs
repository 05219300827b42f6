/*
 * Registers AutoMapper maps, mostly from domain entities to the view DTOs the front end reads,
 * plus a few from edit and create DTOs back to entities. Each protected method adds its maps with
 * CreateMap only when it is called, and members it does not name are filled by AutoMapper's usual
 * name matching and flattening. Most derived members walk navigation chains such as
 * Trabajador.Sector.Nombre, so the related entities must already be loaded on the source object.
 * Several methods declare the same source and destination pair with different member rules, so
 * which of them is called decides what that pair produces.
 */
namespace Domain
{
    using System;
    using System.Linq;
    using AutoMapper;
    using Domain.DTOs.CapitalInversion;
    using Domain.DTOs.CobroAliado;
    using Domain.DTOs.CobroTrabajador;
    using Domain.DTOs.Credito;
    using Domain.DTOs.CuentaBancaria;
    using Domain.DTOs.DetalleCobroAliado;
    using Domain.DTOs.DetalleConsumo;
    using Domain.DTOs.DetallePagoAliado;    
    using Domain.DTOs.DetallePagoTrabajador;
    using Domain.DTOs.EmpresaMaestra;
    using Domain.DTOs.Municipio;
    using Domain.DTOs.PagoAliado;
    using Domain.DTOs.PagoTrabajador;
    using Domain.DTOs.Solicitud;
    using Domain.DTOs.SubEmpresa;
    using Domain.DTOs.TasaInteres;
    using Domain.DTOs.Trabajador;
    using Domain.DTOs.Usuario;

    public partial class MapperConfig : Profile
    {
        // Configuraciones de objectos del APIServices

        #region EmpresaMaestra

        protected void EmpresaMaestraMapper()
        {
            // Clave takes the entity key and OperativaCobro takes OperativaAliados, because the
            // DTO names differ from the entity names; every other member is matched by name.
            CreateMap<EmpresaMaestra, EmpresaMaestraDTOView>()
                .ForMember((dst) => dst.Clave,
                    (src) => src.MapFrom((fld) => fld.Id))
                .ForMember((dst) => dst.OperativaCobro,
                    (src) => src.MapFrom((fld) => fld.OperativaAliados));
        }
        #endregion

        #region CapitalInversion
        /// <summary>
        /// Both derived members are computed at map time from the source object. Nothing about them
        /// is stored on CapitalInversion, and each element of Inversionistas is converted with
        /// whatever map is registered for the investor type.
        /// </summary>
        protected void CapitalInversionMapper()
        {
            // Finalizado is true once FechaVencimiento is today's UTC date or earlier, compared by
            // day, so near midnight it can differ from the local calendar day. Inversionistas
            // flattens the join rows to their investors, one per row, keeping join order and any
            // repeats.
            CreateMap<CapitalInversion, CapitalInversionDTOView>()
                .ForMember(dest => dest.Finalizado, src => src.MapFrom(c => c.FechaVencimiento <= DateOnly.FromDateTime(DateTime.UtcNow)))
                .ForMember(dest => dest.Inversionistas, src => src.MapFrom(c =>
                    c.InversionistasCapital.Select(ic => ic.Inversionista).ToList()));
        }
        #endregion CapitalInversion
        #region SubEmpresa
        /// <summary>
        /// Builds the short SubEmpresa shape used for selection lists. Clave is its only explicit
        /// rule, and the remaining members are matched by name.
        /// </summary>
        protected void SubEmpresaMapper()
        {
            // Without this rule Clave would be left at its default, because Id and Clave do not
            // match by name.
            CreateMap<SubEmpresa, SubEmpresaSelectDTOView>()
                .ForMember((dst) => dst.Clave,
                    (src) => src.MapFrom((fld) => fld.Id));
        }

        /// <summary>
        /// Builds the detailed SubEmpresa view. Location names come from the municipality chain of
        /// the sub-company itself, while the phone key, e-mail and logo come from its parent
        /// EmpresaMaestra, so editing the parent changes what every sub-company shows.
        /// </summary>
        protected void SubEmpresaDetailsMapper()
        {
            // Pais climbs Municipio, then Departamento, then Pais, so the map needs all three
            // levels loaded. EmailEmpresa comes from CorreoEmpresa on the parent, not from any
            // e-mail field on the sub-company.
            CreateMap<SubEmpresa, SubEmpresaDTOView>()
                .ForMember((dst) => dst.Clave,
                    (src) => src.MapFrom((fld) => fld.Id))
                .ForMember((dst) => dst.Pais,
                    (src) => src.MapFrom((fld) => fld.Municipio.Departamento.Pais.Nombre))                
                .ForMember((dst) => dst.Departamento,
                    (src) => src.MapFrom((fld) => fld.Municipio.Departamento.Nombre))
                .ForMember((dst) => dst.Municipio,
                    (src) => src.MapFrom((fld) => fld.Municipio.Nombre))
                .ForMember((dst) => dst.ClaveTelefonoOfi,
                    (src) => src.MapFrom((fld) => fld.EmpresaMaestra.ClaveTelefonoOfi))
                .ForMember((dst) => dst.EmailEmpresa,
                    (src) => src.MapFrom((fld) => fld.EmpresaMaestra.CorreoEmpresa))
                .ForMember((dst) => dst.Logo,
                    (src) => src.MapFrom((fld) => fld.EmpresaMaestra.Logo));
        }
        #endregion
        #region Solicitud

        /// <summary>
        /// Builds the request view that carries the analysis data: the assigned analyst, the
        /// analysis comment, the reference and the version token, alongside the worker and credit
        /// terms of the request.
        /// </summary>
        protected void SolicitudMapper()
        {
            // MontoSolicitado is filled from MontoAprobado, while MontoOtorgado keeps its own
            // value, so a request with MontoAprobado 5000 and MontoOtorgado 4500 shows 5000 and
            // 4500. NombreTrabajador and UsuarioAnalisis are "first last" strings joined by one
            // space. UsuarioAnalisisID travels next to the analyst's name, and Version carries
            // VersionToken.
            CreateMap<Solicitud, SolicitudCADTOView>()
            .ForMember((dst) => dst.CID,
                (src) => src.MapFrom((fld) => fld.Id))
            .ForMember((dst) => dst.NombreTrabajador,
                (src) => src.MapFrom((fld) => fld.Trabajador.Nombres + " " + fld.Trabajador.Apellidos))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Trabajador.Cedula))
            .ForMember((dst) => dst.Genero,
                (src) => src.MapFrom((fld) => fld.Trabajador.Genero))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.FechaIngreso,
                (src) => src.MapFrom((fld) => fld.Trabajador.FechaIngreso))
            .ForMember((dst) => dst.TipoIngresos,
                (src) => src.MapFrom((fld) => fld.Trabajador.TipoIngreso))
            .ForMember((dst) => dst.MontoSolicitado,
                (src) => src.MapFrom((fld) => fld.MontoAprobado))
            .ForMember((dst) => dst.MontoOtorgado,
                (src) => src.MapFrom((fld) => fld.MontoOtorgado))
            .ForMember((dst) => dst.DestinoCredito,
                (src) => src.MapFrom((fld) => fld.DestinoCredito.Destino))
            .ForMember((dst) => dst.TasaInteresMensual,
                (src) => src.MapFrom((fld) => fld.TasaInteresMensual))
            .ForMember((dst) => dst.InteresMoratorio,
                (src) => src.MapFrom((fld) => fld.InteresMoratorio))
            .ForMember((dst) => dst.Plazo,
                (src) => src.MapFrom((fld) => fld.PlazoMaximoPago))
            .ForMember((dst) => dst.PrimerPago,
                (src) => src.MapFrom((fld) => fld.FechaPrimerCorte))
            .ForMember((dst) => dst.UltimoPago,
                (src) => src.MapFrom((fld) => fld.FechaUltimoCorte))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.SubEmpresa.Nombre))
            .ForMember((dst) => dst.Estado,
                (src) => src.MapFrom((fld) => fld.EstadoProceso))
            .ForMember((dst) => dst.Comentarios,
                (src) => src.MapFrom((fld) => fld.ComentarioAnalisis))
            .ForMember((dst) => dst.UsuarioAnalisis,
                (src) => src.MapFrom((fld) => fld.UsuarioAnalisis.Nombre + " " + fld.UsuarioAnalisis.Apellidos))
            .ForMember((dst) => dst.UsuarioAnalisisID,
                (src) => src.MapFrom((fld) => fld.UsuarioAnalisis.Id))    
            .ForMember((dst) => dst.ReferenciaSolicitud,
                (src) => src.MapFrom((fld) => fld.ReferenciaSolicitud))
            .ForMember((dst) => dst.Version,
                (src) => src.MapFrom((fld) => fld.VersionToken));
        }

        /// <summary>
        /// Builds the fullest request view, copying most worker fields, and also the worker key as
        /// TrabajadorId, so the front end can open the worker from the request.
        /// </summary>
        protected void SolicitudDTOViewMapper()
        {
            // Department and municipality come from the worker's Municipio, not from the
            // sub-company. MontoSolicitado reads MontoAprobado, as in SolicitudMapper, and CorteAl
            // reads FechaUltimoCorte. Cuota and MontoMaximo are copied straight from the worker
            // here, unlike TrabajadorMapper, which recomputes them from the worker's cuotas.
            CreateMap<Solicitud, SolicitudDTOView>()
            .ForMember(
                    (dst) => dst.Nombres,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Nombres))
            .ForMember(
                    (dst) => dst.Apellidos,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Apellidos))
            .ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Cedula))
            .ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Sector.Nombre))
            .ForMember(
                    (dst) => dst.Departamento,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Municipio.Departamento.Nombre))
            .ForMember(
                    (dst) => dst.Municipio,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Municipio.Nombre))
            .ForMember(
                    (dst) => dst.LugarTrabajo,
                        (src) => src.MapFrom((fld) => fld.Trabajador.LugarTrabajo))
            .ForMember(
                    (dst) => dst.FechaIngreso,
                        (src) => src.MapFrom((fld) => fld.Trabajador.FechaIngreso))
            .ForMember(
                    (dst) => dst.Cuota,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Cuota))
            .ForMember(
                    (dst) => dst.NombreSubEmpresa,
                        (src) => src.MapFrom((fld) => fld.SubEmpresa.Nombre))
            .ForMember(
                    (dst) => dst.TipoContrato,
                        (src) => src.MapFrom((fld) => fld.Trabajador.TipoContrato))
            .ForMember(
                    (dst) => dst.NumDependientes,
                        (src) => src.MapFrom((fld) => fld.Trabajador.NumDependientes))
            .ForMember(
                    (dst) => dst.SalarioBasico,
                        (src) => src.MapFrom((fld) => fld.Trabajador.SalarioBasico))
            .ForMember(
                    (dst) => dst.Domiciliado,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Domiciliado))
            .ForMember(
                    (dst) => dst.FechaNacimiento,
                        (src) => src.MapFrom((fld) => fld.Trabajador.FechaNacimiento))
            .ForMember(
                    (dst) => dst.TelefonoPrincipal,
                        (src) => src.MapFrom((fld) => fld.Trabajador.TelefonoPrincipal))
            .ForMember(
                    (dst) => dst.TelefonoSecundario,
                        (src) => src.MapFrom((fld) => fld.Trabajador.TelefonoSecundario))
            .ForMember(
                    (dst) => dst.CorreoElectronico,
                        (src) => src.MapFrom((fld) => fld.Trabajador.CorreoElectronico))
            .ForMember(
                    (dst) => dst.Rubro,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Rubro))
            .ForMember(
                    (dst) => dst.Cargo,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Cargo))
            .ForMember(
                    (dst) => dst.TrabajadorId,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Id))
            .ForMember(
                    (dst) => dst.EntidadLaboral,
                        (src) => src.MapFrom((fld) => fld.Trabajador.EntidadLaboral))
            .ForMember(
                    (dst) => dst.MontoMaximo,
                        (src) => src.MapFrom((fld) => fld.Trabajador.MontoMaximo))
            .ForMember(
                    (dst) => dst.InteresMensual,
                        (src) => src.MapFrom((fld) => fld.TasaInteresMensual))
            .ForMember(
                    (dst) => dst.InteresMoratorio,
                        (src) => src.MapFrom((fld) => fld.InteresMoratorio))
            .ForMember(
                    (dst) => dst.MontoSolicitado,
                        (src) => src.MapFrom((fld) => fld.MontoAprobado))
            .ForMember(
                    (dst) => dst.EstadoProceso,
                        (src) => src.MapFrom((fld) => fld.EstadoProceso))
            .ForMember(
                    (dst) => dst.TipoCuenta,
                        (src) => src.MapFrom((fld) => fld.Trabajador.TipoCuenta))
            .ForMember(
                    (dst) => dst.CorteAl,
                        (src) => src.MapFrom((fld) => fld.FechaUltimoCorte))
            .ForMember(
                    (dst) => dst.FechaLiquidacion,
                        (src) => src.MapFrom((fld) => fld.FechaLiquidacion));

        }

        /// <summary>
        /// Builds the request view used for credit listings, which adds the worker's account number
        /// as NumeroCuenta.
        /// </summary>
        protected void SolicitudDTOViewCreditoMapper()
        {
            // Unlike SolicitudMapper, MontoSolicitado here reads MontoOtorgado, the granted
            // amount. With MontoAprobado 5000 and MontoOtorgado 4500 this view shows 4500, while
            // SolicitudMapper shows 5000.
            CreateMap<Solicitud, SolicitudCreditoDTOView>()
            .ForMember((dst) => dst.CID,
                (src) => src.MapFrom((fld) => fld.Id))
            .ForMember((dst) => dst.NombreTrabajador,
                (src) => src.MapFrom((fld) => fld.Trabajador.Nombres + " " + fld.Trabajador.Apellidos))
            .ForMember((dst) => dst.NumeroCuenta,
                (src) => src.MapFrom((fld) => fld.Trabajador.NumeroCuenta))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Trabajador.Cedula))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.FechaIngreso,
                (src) => src.MapFrom((fld) => fld.Trabajador.FechaIngreso))
            .ForMember((dst) => dst.TipoIngresos,
                (src) => src.MapFrom((fld) => fld.Trabajador.TipoIngreso))
            .ForMember((dst) => dst.MontoSolicitado,
                (src) => src.MapFrom((fld) => fld.MontoOtorgado))
            .ForMember((dst) => dst.DestinoCredito,
                (src) => src.MapFrom((fld) => fld.DestinoCredito.Destino))
            .ForMember((dst) => dst.TasaInteresMensual,
                (src) => src.MapFrom((fld) => fld.TasaInteresMensual))
            .ForMember((dst) => dst.Plazo,
                (src) => src.MapFrom((fld) => fld.PlazoMaximoPago))
            .ForMember((dst) => dst.PrimerPago,
                (src) => src.MapFrom((fld) => fld.FechaPrimerCorte))
            .ForMember((dst) => dst.UltimoPago,
                (src) => src.MapFrom((fld) => fld.FechaUltimoCorte))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.SubEmpresa.Nombre))
            .ForMember((dst) => dst.Estado,
                (src) => src.MapFrom((fld) => fld.EstadoProceso));

        }

        /// <summary>
        /// Builds the detail view whose members carry a leading d. The prefix is why no member
        /// matches by name and each one needs its own rule.
        /// </summary>
        protected void SolicitudDTOViewByMapper()
        {
            // dMontoSolicitado reads MontoOtorgado, as in SolicitudDTOViewCreditoMapper.
            // dTrabajadorID returns the worker key alongside the joined name, and dCID is the
            // request Id.
            CreateMap<Solicitud, SolicitudDTOViewBy>()
            .ForMember(
                    (dst) => dst.dCID,
                        (src) => src.MapFrom((fld) => fld.Id))
            .ForMember(
                    (dst) => dst.dTrabajador,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Nombres + " " + fld.Trabajador.Apellidos))
            .ForMember(
                    (dst) => dst.dCedula,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Cedula))
            .ForMember(
                    (dst) => dst.dGenero,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Genero))
            .ForMember(
                    (dst) => dst.dSector,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Sector.Nombre))
            .ForMember(
                    (dst) => dst.dFechaIngreso,
                        (src) => src.MapFrom((fld) => fld.Trabajador.FechaIngreso))
            .ForMember(
                    (dst) => dst.dTipoIngresos,
                        (src) => src.MapFrom((fld) => fld.Trabajador.TipoIngreso))
            .ForMember(
                    (dst) => dst.dMontoSolicitado,
                        (src) => src.MapFrom((fld) => fld.MontoOtorgado))
            .ForMember(
                    (dst) => dst.dDestinoCredito,
                        (src) => src.MapFrom((fld) => fld.DestinoCredito.Destino))
            .ForMember(
                    (dst) => dst.dTasaInteresMensual,
                        (src) => src.MapFrom((fld) => fld.TasaInteresMensual))
            .ForMember(
                    (dst) => dst.dInteresMoratorio,
                        (src) => src.MapFrom((fld) => fld.InteresMoratorio))
            .ForMember(
                    (dst) => dst.dPlazo,
                        (src) => src.MapFrom((fld) => fld.PlazoMaximoPago))
            .ForMember(
                    (dst) => dst.dPrimerPago,
                        (src) => src.MapFrom((fld) => fld.FechaPrimerCorte))
            .ForMember(
                    (dst) => dst.dUltimoPago,
                        (src) => src.MapFrom((fld) => fld.FechaUltimoCorte))
            .ForMember(
                    (dst) => dst.dEmpresa,
                        (src) => src.MapFrom((fld) => fld.SubEmpresa.Nombre))
            .ForMember(
                    (dst) => dst.dEstado,
                        (src) => src.MapFrom((fld) => fld.EstadoProceso))
            .ForMember(
                    (dst) => dst.dTrabajadorID,
                        (src) => src.MapFrom((fld) => fld.Trabajador.Id));
        }
        #endregion

        #region DetalleConsumo

        /// <summary>
        /// Builds one table row per DetalleConsumo, with the parent request's worker and credit
        /// data copied onto the row.
        /// </summary>
        protected void DetalleDesembolsoTableMapper(){
            // MontoAprobado is this disbursement's MontoDesembolso, and MontoSolicitado is the
            // request's MontoOtorgado. Nombre holds the partner's name, and NombreTrabajador holds
            // only the worker's first names. SectorID and DestinoCreditoID are carried next to
            // their names, and CID is IdSolicitud, not the detail's own Id.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOViewTable>()
                .ForMember(d => d.CID,
                        s => s.MapFrom(f => f.IdSolicitud))
                .ForMember(d => d.NombreTrabajador,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Nombres))
                .ForMember(d => d.Apellidos,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Apellidos))
                .ForMember(d => d.Cedula,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Cedula))
                .ForMember(d => d.Sector,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Sector.Nombre))
                .ForMember(d => d.SectorID,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.SectorId))
                .ForMember(d => d.Genero,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Genero))
                .ForMember(d => d.FechaIngreso,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.FechaIngreso))
                .ForMember(d => d.SalarioBasico,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.SalarioBasico))
                .ForMember(d => d.MontoSolicitado,
                        s => s.MapFrom(f => f.Solicitud.MontoOtorgado))
                .ForMember(d => d.DestinoCredito,
                        s => s.MapFrom(f => f.Solicitud.DestinoCredito.Destino))
                .ForMember(d => d.FechaLiquidacion,
                        s => s.MapFrom(f => f.Solicitud.FechaLiquidacion))
                .ForMember(d => d.DestinoCreditoID,
                        s => s.MapFrom(f => f.Solicitud.DestinoCreditoId))
                .ForMember(d => d.Empresa,
                        s => s.MapFrom(f => f.Solicitud.SubEmpresa.Nombre))
                .ForMember(d => d.Producto,
                        s => s.MapFrom(f => f.Producto.Nombre))
                .ForMember(d => d.Nombre,
                        s => s.MapFrom(f => f.Socio.Nombre))
                .ForMember(d => d.InteresMensual,
                        s => s.MapFrom(f => f.Solicitud.TasaInteresMensual))
                .ForMember(d => d.InteresMoratorio,
                        s => s.MapFrom(f => f.Solicitud.InteresMoratorio))
                .ForMember(d => d.MontoAprobado,
                        s => s.MapFrom(f => f.MontoDesembolso))
                .ForMember(d => d.Estado,
                        s => s.MapFrom(f => f.Solicitud.EstadoProceso))
                .ForMember(d => d.CorteAl,
                        s => s.MapFrom(f => f.Solicitud.FechaUltimoCorte));
        }

        /// <summary>
        /// Builds the lighter disbursement view, which adds the registration date as FechaCreacion.
        /// DetalleConsumoDesembolsoMapper declares the same DetalleConsumo to
        /// DetalleDesembolsoDTOView pair and also fills SectorID and DestinoCreditoID, so which of
        /// the two runs decides whether those ids arrive.
        /// </summary>
        protected void DetalleDesembolsoViewMapper()
        {
            // Producto and Nombre come from the detail's own product and partner, while worker,
            // sector and company are reached through Solicitud. A detail without a loaded
            // Solicitud therefore gets product data but no worker data.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOView>()
                .ForMember(d => d.CID,
                        s => s.MapFrom(f => f.IdSolicitud))
                .ForMember(d => d.NombreTrabajador,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Nombres))
                .ForMember(d => d.Apellidos,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Apellidos))
                .ForMember(d => d.Cedula,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Cedula))
                .ForMember(d => d.Sector,
                        s => s.MapFrom(f => f.Solicitud.Trabajador.Sector.Nombre))
                .ForMember(d => d.Empresa,
                        s => s.MapFrom(f => f.Solicitud.SubEmpresa.Nombre))
                .ForMember(d => d.Producto,
                        s => s.MapFrom(f => f.Producto.Nombre))
                .ForMember(d => d.Nombre,
                        s => s.MapFrom(f => f.Socio.Nombre))
                .ForMember(d => d.MontoAprobado,
                        s => s.MapFrom(f => f.MontoDesembolso))
                .ForMember(d => d.CorteAl,
                        s => s.MapFrom(f => f.Solicitud.FechaUltimoCorte))
                .ForMember(d => d.FechaCreacion,
                        s => s.MapFrom(f => f.FechaRegistro));
        }

        /// <summary>
        /// Reaches the worker through Solicitud, not through Credito as DetalleConsultaByID does.
        /// The partner's municipality and department are reached through Socio.Municipio.
        /// </summary>
        protected void DetalleDesembolsoViewByMapper()
        {
            // dMontoSolicitado is this disbursement's MontoDesembolso and dMontoAprobado is the
            // request's MontoOtorgado. dDestinoCredito shows the product name, not the request's
            // DestinoCredito. dAreaTrabajo holds Socio.Direccion, and dResponsable holds
            // Socio.Responsable, as Responsable does in DetalleConsultaByID.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOViewBY>()
            .ForMember((dst) => dst.dCID,
                (src) => src.MapFrom((fld) => fld.IdSolicitud))
            .ForMember((dst) => dst.dNombre,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Nombres))
            .ForMember((dst) => dst.dApellidos,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Apellidos))
            .ForMember((dst) => dst.dCedula,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Cedula))
            .ForMember((dst) => dst.dGenero,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Genero))
            .ForMember((dst) => dst.dSector,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.dFechaIngreso,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.FechaIngreso))
            .ForMember((dst) => dst.dTipoIngresos,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.TipoIngreso))
            .ForMember((dst) => dst.dMontoSolicitado,
                (src) => src.MapFrom((fld) => fld.MontoDesembolso))
            .ForMember((dst) => dst.dDestinoCredito,
                (src) => src.MapFrom((fld) => fld.Producto.Nombre))
            .ForMember((dst) => dst.dEmpresa,
                (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Nombre))
            .ForMember((dst) => dst.dAliado,
                (src) => src.MapFrom((fld) => fld.Socio.Nombre))
            .ForMember((dst) => dst.dTelefono,
                (src) => src.MapFrom((fld) => fld.Socio.Telefono))
            .ForMember((dst) => dst.dCorreo,
                (src) => src.MapFrom((fld) => fld.Socio.Correo))
            .ForMember((dst) => dst.dDepartamento,
                (src) => src.MapFrom((fld) => fld.Socio.Municipio.Departamento.Nombre))
            .ForMember((dst) => dst.dMunicipio,
                (src) => src.MapFrom((fld) => fld.Socio.Municipio.Nombre))
            .ForMember((dst) => dst.dAreaTrabajo,
                (src) => src.MapFrom((fld) => fld.Socio.Direccion))
            .ForMember((dst) => dst.dResponsable,
                (src) => src.MapFrom((fld) => fld.Socio.Responsable))
            .ForMember((dst) => dst.dCajero,
                (src) => src.MapFrom((fld) => fld.Socio.Cajero))
            .ForMember((dst) => dst.dMontoAprobado,
                (src) => src.MapFrom((fld) => fld.Solicitud.MontoOtorgado))
            .ForMember((dst) => dst.dEstado,
                (src) => src.MapFrom((fld) => fld.Solicitud.EstadoProceso))
            .ForMember((dst) => dst.dFechaRegistro,
                (src) => src.MapFrom((fld) => fld.FechaRegistro));
        }

        /// <summary>
        /// Builds the DetalleConsumoDTOView row through Solicitud. DetalleConsumoMapper declares
        /// the same pair with an added Estado, and DetalleConsultaTabla declares it again through
        /// Credito.Solicitud. Whichever of the three is called defines the pair.
        /// </summary>
        protected void DetalleConsumoTableMapper()
        {
            // DetalleConsumoId is the detail's own Id, and CID is the request it belongs to, so a
            // request with three disbursements produces three rows with the same CID. CreadoPor
            // holds only the registering user's Nombre, without Apellidos.
            CreateMap<DetalleConsumo, DetalleConsumoDTOView>()
            .ForMember((dst) => dst.Nombres,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Nombres))
            .ForMember((dst) => dst.Apellidos,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Apellidos))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Cedula))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Nombre))
            .ForMember((dst) => dst.DetalleConsumoId,
                (src) => src.MapFrom((fld) => fld.Id))
            .ForMember((dst) => dst.CID,
                (src) => src.MapFrom((fld) => fld.IdSolicitud))
            .ForMember((dst) => dst.Aliado,
                (src) => src.MapFrom((fld) => fld.Socio.Nombre))
            .ForMember((dst) => dst.MontoDesembolso,
                (src) => src.MapFrom((fld) => fld.MontoDesembolso))
            .ForMember((dst) => dst.Producto,
                (src) => src.MapFrom((fld) => fld.Producto.Nombre))
            .ForMember((dst) => dst.CreadoPor,
                (src) => src.MapFrom((fld) => fld.UsuarioRegistro.Nombre));
        }

        /// <summary>
        /// Differs from DetalleConsumoTableMapper by one rule: Estado is taken from the request's
        /// EstadoProceso. With the table mapper, Estado is left to name matching on DetalleConsumo
        /// instead.
        /// </summary>
        protected void DetalleConsumoMapper()
        {
            // Every rule except the Estado rule matches DetalleConsumoTableMapper, so a change to
            // those rules has to be made in both methods to keep the two configurations equal.
            CreateMap<DetalleConsumo, DetalleConsumoDTOView>()
            .ForMember((dst) => dst.Nombres,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Nombres))
            .ForMember((dst) => dst.Apellidos,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Apellidos))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Cedula))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.Estado,
                (src) => src.MapFrom((fld) => fld.Solicitud.EstadoProceso))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Nombre))
            .ForMember((dst) => dst.DetalleConsumoId,
                (src) => src.MapFrom((fld) => fld.Id))
            .ForMember((dst) => dst.CID,
                (src) => src.MapFrom((fld) => fld.IdSolicitud))
            .ForMember((dst) => dst.Aliado,
                (src) => src.MapFrom((fld) => fld.Socio.Nombre))
            .ForMember((dst) => dst.MontoDesembolso,
                (src) => src.MapFrom((fld) => fld.MontoDesembolso))
            .ForMember((dst) => dst.Producto,
                (src) => src.MapFrom((fld) => fld.Producto.Nombre))
            .ForMember((dst) => dst.CreadoPor,
                (src) => src.MapFrom((fld) => fld.UsuarioRegistro.Nombre));

        }

        /// <summary>
        /// Builds a per-request disbursement summary from Solicitud. MontoAprobado is
        /// MontoOtorgado, and MontoDesembolsado is copied unchanged. With 4500 granted and 1200
        /// disbursed, the view gets both figures and leaves any difference for the front end to
        /// compute.
        /// </summary>
        protected void DetalleDesembolsoSolicitudMapper()
        {
            // SectorID and DestinoCreditoID travel with their display names so that filters can
            // work on the keys. Cuota is the worker's stored Cuota, not the average of cuotas that
            // TrabajadorMapper derives.
            CreateMap<Solicitud, SolicitudDesembolsoDTOView>()
            .ForMember((dst) => dst.Nombres,
                (src) => src.MapFrom((fld) => fld.Trabajador.Nombres))
            .ForMember((dst) => dst.Apellidos,
                (src) => src.MapFrom((fld) => fld.Trabajador.Apellidos))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Trabajador.Cedula))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.SubEmpresa.Nombre))
            .ForMember((dst) => dst.CID,
                (src) => src.MapFrom((fld) => fld.Id))
            .ForMember((dst) => dst.MontoAprobado,
                (src) => src.MapFrom((fld) => fld.MontoOtorgado))
            .ForMember((dst) => dst.DestinoCredito,
                (src) => src.MapFrom((fld) => fld.DestinoCredito.Destino))
            .ForMember((dst) => dst.FechaLiquidacion,
                (src) => src.MapFrom((fld) => fld.FechaLiquidacion))
            .ForMember((dst) => dst.InteresMensual,
                (src) => src.MapFrom((fld) => fld.TasaInteresMensual))
            .ForMember((dst) => dst.InteresMoratorio,
                (src) => src.MapFrom((fld) => fld.InteresMoratorio))
            .ForMember((dst) => dst.CorteAl,
                (src) => src.MapFrom((fld) => fld.FechaUltimoCorte))
            .ForMember((dst) => dst.MontoDesembolsado,
                (src) => src.MapFrom((fld) => fld.MontoDesembolsado))
            .ForMember((dst) => dst.Cuota,
                (src) => src.MapFrom((fld) => fld.Trabajador.Cuota))
            .ForMember((dst) => dst.SectorID,
                (src) => src.MapFrom((fld) => fld.Trabajador.SectorId))
            .ForMember((dst) => dst.DestinoCreditoID,
                (src) => src.MapFrom((fld) => fld.DestinoCreditoId));
        }

        /// <summary>
        /// Holds the same member rules as DetalleDesembolsoViewMapper plus SectorID from the worker
        /// and DestinoCreditoID from the request, all reached through Solicitud.
        /// </summary>
        protected void DetalleConsumoDesembolsoMapper()
        {
            // MontoAprobado is the single disbursement amount, MontoDesembolso, not the request's
            // granted amount, so two disbursements of 300 and 700 under one request show as 300
            // and 700.
            CreateMap<DetalleConsumo, DetalleDesembolsoDTOView>()
            .ForMember((dst) => dst.CID,
                (src) => src.MapFrom((fld) => fld.IdSolicitud))
            .ForMember((dst) => dst.NombreTrabajador,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Nombres))
            .ForMember((dst) => dst.Apellidos,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Apellidos))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Cedula))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Nombre))
            .ForMember((dst) => dst.Producto,
                (src) => src.MapFrom((fld) => fld.Producto.Nombre))
            .ForMember((dst) => dst.Nombre,
                (src) => src.MapFrom((fld) => fld.Socio.Nombre))
            .ForMember((dst) => dst.MontoAprobado,
                (src) => src.MapFrom((fld) => fld.MontoDesembolso))
            .ForMember((dst) => dst.CorteAl,
                (src) => src.MapFrom((fld) => fld.Solicitud.FechaUltimoCorte))
            .ForMember((dst) => dst.SectorID,
                    (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.SectorId))
            .ForMember((dst) => dst.DestinoCreditoID,
                    (src) => src.MapFrom((fld) => fld.Solicitud.DestinoCreditoId))
            .ForMember((dst) => dst.FechaCreacion,
                (src) => src.MapFrom((fld) => fld.FechaRegistro));
        }

        

        /// <summary>
        /// Fills DetalleConsumoDTOView through Credito.Solicitud rather than directly through
        /// Solicitud, so it needs Credito and its Solicitud loaded. It adds worker details,
        /// interest rates, the credit amount and the cut-off date to the row.
        /// </summary>
        protected void DetalleConsultaTabla()
        {
            // Nombre and Aliado both carry Socio.Nombre. MontoCredito is the whole credit amount,
            // while MontoDesembolso is this detail's share: a 1000 credit with a 250 consumption
            // shows 1000 and 250 on the row.
            CreateMap<DetalleConsumo, DetalleConsumoDTOView>()
                .ForMember((dst) => dst.Nombres,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Nombres))
                .ForMember((dst) => dst.Apellidos,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Apellidos))
                .ForMember((dst) => dst.Cedula,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Cedula))
                .ForMember((dst) => dst.Sector,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Sector.Nombre))
                .ForMember((dst) => dst.Genero,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Genero))
                .ForMember((dst) => dst.FechaIngreso,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.FechaIngreso))
                .ForMember((dst) => dst.TipoIngreso,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.TipoIngreso))
                .ForMember((dst) => dst.DestinoCredito,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.DestinoCredito.Destino))
                .ForMember((dst) => dst.Empresa,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.SubEmpresa.Nombre))
                .ForMember((dst) => dst.Producto,
                    (src) => src.MapFrom((fld) => fld.Producto.Nombre))
                .ForMember((dst) => dst.Nombre,
                    (src) => src.MapFrom((fld) => fld.Socio.Nombre))
                .ForMember((dst) => dst.Estado,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.EstadoProceso))
                .ForMember((dst) => dst.InteresMensual,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.TasaInteresMensual))
                .ForMember((dst) => dst.InteresMoratorio,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.InteresMoratorio))
                .ForMember((dst) => dst.MontoCredito,
                    (src) => src.MapFrom((fld) => fld.Credito.MontoCredito))
                .ForMember((dst) => dst.CorteAl,
                    (src) => src.MapFrom((fld) => fld.Credito.Solicitud.FechaUltimoCorte))
                .ForMember((dst) => dst.DetalleConsumoId,
                    (src) => src.MapFrom((fld) => fld.Id))
                .ForMember((dst) => dst.CID,
                    (src) => src.MapFrom((fld) => fld.IdSolicitud))
                .ForMember((dst) => dst.Aliado,
                    (src) => src.MapFrom((fld) => fld.Socio.Nombre))
                .ForMember((dst) => dst.MontoDesembolso,
                    (src) => src.MapFrom((fld) => fld.MontoDesembolso));
        }

        /// <summary>
        /// Builds the single-consumption detail view through Credito.Solicitud, combining the
        /// worker, the partner's contact and location, and the credit terms.
        /// </summary>
        protected void DetalleConsultaByID()
        {
            // MontoSolicitado is the detail's MontoDesembolso, and DestinoCredito shows the
            // product name, not the request's destination. The last rule maps the whole
            // DetalleConsumo into DetalleConsumoDTO with whatever map is registered for that
            // member's type, so the nested object also depends on which DetalleConsumo map is in
            // effect.
            CreateMap<DetalleConsumo, DetalleConsumoDTOViewBY>()
            .ForMember((dst) => dst.Nombre,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Nombres + " "
                + fld.Credito.Solicitud.Trabajador.Apellidos))
            .ForMember((dst) => dst.Cedula,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Cedula))
            .ForMember((dst) => dst.Genero,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Genero))
            .ForMember((dst) => dst.Sector,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.Sector.Nombre))
            .ForMember((dst) => dst.FechaIngreso,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.FechaIngreso))
            .ForMember((dst) => dst.TipoIngreso,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.Trabajador.TipoIngreso))
            .ForMember((dst) => dst.MontoSolicitado,
                (src) => src.MapFrom((fld) => fld.MontoDesembolso))
            .ForMember((dst) => dst.DestinoCredito,
                (src) => src.MapFrom((fld) => fld.Producto.Nombre))
            .ForMember((dst) => dst.Empresa,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.SubEmpresa.Nombre))
            .ForMember((dst) => dst.Aliado,
                (src) => src.MapFrom((fld) => fld.Socio.Nombre))
            .ForMember((dst) => dst.Telefono,
                (src) => src.MapFrom((fld) => fld.Socio.Telefono))
            .ForMember((dst) => dst.Correo,
                (src) => src.MapFrom((fld) => fld.Socio.Correo))
            .ForMember((dst) => dst.Departamento,
                (src) => src.MapFrom((fld) => fld.Socio.Municipio.Departamento.Nombre))
            .ForMember((dst) => dst.Municipio,
                (src) => src.MapFrom((fld) => fld.Socio.Municipio.Nombre))
            .ForMember((dst) => dst.AreaTrabajo,
                (src) => src.MapFrom((fld) => fld.Socio.Direccion))
            .ForMember((dst) => dst.Responsable,
                (src) => src.MapFrom((fld) => fld.Socio.Responsable))
            .ForMember((dst) => dst.Cajero,
                (src) => src.MapFrom((fld) => fld.Socio.Cajero))
            .ForMember((dst) => dst.TasaInteresMensual,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.TasaInteresMensual))
            .ForMember((dst) => dst.InteresMoratorio,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.InteresMoratorio))
            .ForMember((dst) => dst.Plazo,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.PlazoMaximoPago))
            .ForMember((dst) => dst.PrimerPago,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.FechaPrimerCorte))
            .ForMember((dst) => dst.UltimoPago,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.FechaUltimoCorte))
            .ForMember((dst) => dst.Estado,
                (src) => src.MapFrom((fld) => fld.Credito.Solicitud.EstadoProceso))
            .ForMember((dst) => dst.MontoCredito,
                (src) => src.MapFrom((fld) => fld.Credito.MontoCredito))
            .ForMember((dst) => dst.FechaConsumo,
                (src) => src.MapFrom((fld) => fld.FechaRegistro))
            .ForMember((dst) => dst.DetalleConsumoDTO,
                (src) => src.MapFrom((fld) => fld));
        }

        #endregion

        #region Trabajador

        /// <summary>
        /// Builds the worker view. Cuota and MontoMaximo are recomputed from the worker's Cuotas
        /// rows when there are rows for the worker's current sub-company; otherwise the stored
        /// values are kept. Creditos are mapped with the map registered for the credit element
        /// type.
        /// </summary>
        protected void TrabajadorMapper()
        {
            // Only cuotas whose SubEmpresaId equals the worker's count. When SubEmpresaId is null
            // or no cuota matches, the stored Cuota is used. Otherwise the result is the average
            // MontoCuota times two: cuotas of 300 and 500 give (800 / 2) * 2 = 800. MontoMaximo
            // uses the same expression with MontoMaximo as the fallback, so both members agree
            // whenever cuotas exist.
            CreateMap<Trabajador, TrabajadorDTOView>()
                .ForMember(
                    (dst) => dst.Cuota,
                        (src) => src.MapFrom((fld) => (fld.SubEmpresaId == null || fld.Cuotas.Where(cu => cu.SubEmpresaId == fld.SubEmpresaId).Count() == 0 ? fld.Cuota : ((fld.Cuotas.Where(cu => cu.SubEmpresaId == fld.SubEmpresaId).Sum(cu => cu.MontoCuota) / fld.Cuotas.Where(cu => cu.SubEmpresaId == fld.SubEmpresaId).Count()))*2)))
                .ForMember(
                    (dst) => dst.MontoMaximo,
                        (src) => src.MapFrom((fld) => (fld.SubEmpresaId == null || fld.Cuotas.Where(cu => cu.SubEmpresaId == fld.SubEmpresaId).Count() == 0 ? fld.MontoMaximo : (((fld.Cuotas.Where(cu => cu.SubEmpresaId == fld.SubEmpresaId).Sum(cu => cu.MontoCuota) / fld.Cuotas.Where(cu => cu.SubEmpresaId == fld.SubEmpresaId).Count()))*2))))
                .ForMember(
                    (dst) => dst.NombreTrabajador,
                        (src) => src.MapFrom((fld) => fld.Nombres))
                .ForMember(
                    (dst) => dst.Municipio,
                        (src) => src.MapFrom((fld) => fld.Municipio.Nombre))
                .ForMember(
                    (dst) => dst.Departamento,
                        (src) => src.MapFrom((fld) => fld.Municipio.Departamento.Nombre))
                .ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Sector.Nombre))
                        .ForMember(
                        (dst) => dst.SectorId,
                            (src) => src.MapFrom((fld) => fld.SectorId))
                .ForMember(
                    (dst) => dst.TrabajadorId,
                        (src) => src.MapFrom((fld) => fld.Id))
                .ForMember(
                    (dst) => dst.UrlFoto,
                        (src) => src.MapFrom((fld) => fld.UrlFotoPerfil))
                .ForMember(
                    dst => dst.Creditos, src => src.MapFrom((fld) => fld.Creditos));
        }

        /// <summary>
        /// Builds the worker view used for settling credits. For each credit it lists the pending
        /// and paid cuotas, judged by the state of each cuota's latest update record,
        /// UltimaCuotaActualizada.
        /// </summary>
        protected void TrabajadorMapperLiquidacion()
        {
            // MontoAprobado and EstadoProceso come from the first of the worker's Solicitudes in
            // collection order, and its filter compares with the worker's own Id. For a credit
            // whose Estado is exactly "Cancelado", CuotasPendientes is an empty list.
            // CuotasPagadas is filtered by state alone, whatever the credit's Estado. Both lists
            // take MontoCapital from MontoPendienteCapital, and only paid cuotas get FechaPago.
            CreateMap<Trabajador, TrabajadorDTOViewCredito>()
                .ForMember(
                    (dst) => dst.MontoMaximo, (src) => src.MapFrom((fld) => fld.MontoMaximo))
                .ForMember(
                    (dst) => dst.NombreTrabajador,
                        (src) => src.MapFrom((fld) => fld.Nombres))
                .ForMember(
                    (dst) => dst.MontoAprobado, (src) => src.MapFrom((fld) => fld.Solicitudes.FirstOrDefault(s => s.TrabajadorId == fld.Id).MontoOtorgado))
                .ForMember(
                    (dst) => dst.EstadoProceso, (src) => src.MapFrom((fld) => fld.Solicitudes.FirstOrDefault(s => s.TrabajadorId == fld.Id).EstadoProceso))
                .ForMember(
                    dst => dst.Creditos,
                        src => src.MapFrom(fld => fld.Creditos
                            .Select(c => new CreditoDTOViewConsultaTrabajador
                            {
                                CreditoId = c.Id,
                                ClaveSolicitud = c.IdSolicitud,
                                MontoCredito = c.MontoCredito,
                                FechaLiquidacion = c.Solicitud.FechaLiquidacion,
                                TelefonoPrincipal = fld.TelefonoPrincipal,
                                TasaInteresMensual = c.Solicitud.TasaInteresMensual,
                                PlazoMaximoPago = c.Solicitud.PlazoMaximoPago,
                                CuotasPendientes = c.Estado == "Cancelado" ? new() : c.Cuotas.Where(cu => cu.UltimaCuotaActualizada.Estado == EstadoCuota.Pendiente).Select(ct => new CuotaDTOViewCredito{
                                    CuotaId = ct.Id,
                                    FechaCorte = ct.FechaCuota,
                                    Numero = ct.Numero,
                                    MontoCapital =  ct.UltimaCuotaActualizada.MontoPendienteCapital,
                                }).ToList(),
                                CuotasPagadas = c.Cuotas.Where(cu => cu.UltimaCuotaActualizada.Estado == EstadoCuota.Pagada).Select(ct => new CuotaDTOViewCredito{
                                    CuotaId = ct.Id,
                                    FechaCorte = ct.FechaCuota,
                                    FechaPago = ct.UltimaCuotaActualizada.FechaRegistro,
                                    Numero = ct.Numero,
                                    MontoCapital =  ct.UltimaCuotaActualizada.MontoPendienteCapital,
                                }).ToList()
                            }).ToList()));
        }

        /// <summary>
        /// Declares the same Trabajador to TrabajadorDTOViewCredito pair as
        /// TrabajadorMapperLiquidacion, with only MontoMaximo and NombreTrabajador set explicitly
        /// and no credit or cuota lists built.
        /// </summary>
        protected void TrabajadorMapperMora()
        {
            // NombreTrabajador holds first names only. Any other member of
            // TrabajadorDTOViewCredito is left to name matching.
            CreateMap<Trabajador, TrabajadorDTOViewCredito>()
                .ForMember(
                    (dst) => dst.MontoMaximo, (src) => src.MapFrom((fld) => fld.MontoMaximo))
                .ForMember(
                        (dst) => dst.NombreTrabajador,
                            (src) => src.MapFrom((fld) => fld.Nombres));
        }

        /// <summary>
        /// Maps validation data into the worker PDF view purely by member names and flattening,
        /// with no explicit rules.
        /// </summary>
        protected void TrabajadorPDFMapper()
        {
            // Any PDF member whose name has no match on ValidacionSolicitud keeps its default
            // value.
            CreateMap<ValidacionSolicitud, TrabajadorPDFDTOView>();
        }

        /// <summary>
        /// Builds the worker view whose members carry a leading t. The request-related members come
        /// from the first of the worker's Solicitudes that belongs to the worker's current
        /// SubEmpresaId.
        /// </summary>
        protected void TrabajadorSalesMapper()
        {
            // tLugarTrabajo is that request's sub-company name, not the worker's own LugarTrabajo
            // field. tCorteAl and tUltimoPago both read FechaUltimoCorte, so they hold the same
            // date, and tPrimerPago reads FechaPrimerCorte.
            CreateMap<Trabajador, TrabajadorDTOViewBy>()
                .ForMember(
                    (dst) => dst.tMaximoMonto,
                        (src) => src.MapFrom((fld) => fld.MontoMaximo))
                .ForMember(
                    (dst) => dst.tLugarTrabajo,
                        (src) => src.MapFrom((fld) => fld.Solicitudes.FirstOrDefault(s => s.SubEmpresaId == fld.SubEmpresaId).SubEmpresa.Nombre))
                .ForMember(
                    (dst) => dst.tTipoContrato,
                        (src) => src.MapFrom((fld) => fld.TipoContrato))
                .ForMember(
                (dst) => dst.tNumDependientes,
                    (src) => src.MapFrom((fld) => fld.NumDependientes))
                .ForMember(
                (dst) => dst.tSalarioBasico,
                    (src) => src.MapFrom((fld) => fld.SalarioBasico))
                .ForMember(
                    (dst) => dst.tDomiciliado,
                        (src) => src.MapFrom((fld) => fld.Domiciliado))
                .ForMember(
                    (dst) => dst.tTelefonoPrincipal,
                        (src) => src.MapFrom((fld) => fld.TelefonoPrincipal))
                .ForMember(
                    (dst) => dst.tTelefonoSecundario,
                        (src) => src.MapFrom((fld) => fld.TelefonoSecundario))
                .ForMember(
                    (dst) => dst.tCorreoElectronico,
                        (src) => src.MapFrom((fld) => fld.CorreoElectronico))
                .ForMember(
                    (dst) => dst.tRubro,
                        (src) => src.MapFrom((fld) => fld.Rubro))
                .ForMember(
                    (dst) => dst.tCargo,
                        (src) => src.MapFrom((fld) => fld.Cargo))
                .ForMember(
                    (dst) => dst.tTrabajadorId,
                        (src) => src.MapFrom((fld) => fld.Id))
                .ForMember(
                    (dst) => dst.tTipoCuenta,
                        (src) => src.MapFrom((fld) => fld.TipoCuenta))
                .ForMember(
                    (dst) => dst.tCorteAl,
                        (src) => src.MapFrom((fld) => fld.Solicitudes.FirstOrDefault(s => s.SubEmpresaId == fld.SubEmpresaId).FechaUltimoCorte))
                .ForMember(
                    (dst) => dst.tPrimerPago,
                        (src) => src.MapFrom((fld) => fld.Solicitudes.FirstOrDefault(s => s.SubEmpresaId == fld.SubEmpresaId).FechaPrimerCorte))
                .ForMember(
                    (dst) => dst.tUltimoPago,
                        (src) => src.MapFrom((fld) => fld.Solicitudes.FirstOrDefault(s => s.SubEmpresaId == fld.SubEmpresaId).FechaUltimoCorte));
        }

        /// <summary>
        /// Declares the same Trabajador to TrabajadorDTOView pair as TrabajadorMapper, but sets
        /// only the three location and sector names. Cuota and MontoMaximo then come from name
        /// matching, without the cuota average.
        /// </summary>
        protected void TrabajadorSalesMapperView()
        {
            // Municipio and Departamento are names from the worker's municipality chain, and
            // Sector is the sector name. All other members match by name.
            CreateMap<Trabajador, TrabajadorDTOView>()
                .ForMember(
                    (dst) => dst.Municipio,
                        (src) => src.MapFrom((fld) => fld.Municipio.Nombre))
                .ForMember(
                    (dst) => dst.Departamento,
                        (src) => src.MapFrom((fld) => fld.Municipio.Departamento.Nombre))
                .ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Sector.Nombre));

        }
        #endregion

        #region TasaInteres

        /// <summary>
        /// Maps the interest rate entity to its view, renaming PlazoMaximo to Plazo. The remaining
        /// members match by name.
        /// </summary>
        protected void TasaInteresMapper()
        {
            // Without this rule Plazo would stay at its default value, because no member of
            // TasaInteres is named Plazo.
            CreateMap<TasaInteres, TasaInteresDTOView>().ForMember(dst => dst.Plazo, src => src.MapFrom((fld) => fld.PlazoMaximo));

        }

        #endregion TasaInteres
        #region Municipio

        /// <summary>
        /// Maps municipalities by name matching alone. A member such as DepartamentoNombre would be
        /// filled by flattening from Departamento.Nombre.
        /// </summary>
        protected void MunicipioMapper()
        {
            // Adding a member to MunicipioDTOView whose name matches nothing on Municipio leaves
            // that member at its default value.
            CreateMap<Municipio, MunicipioDTOView>();

        }

        #endregion Municipio

        #region Usuario
        /// <summary>
        /// Builds the login view with Nombre as first name and Apellidos joined by a space, so
        /// "Ana" and "Ruiz" become "Ana Ruiz".
        /// </summary>
        protected void UsuarioLoginMapper()
        {
            // The other members of UsuarioLoginDTOView are matched by name from Usuario.
            CreateMap<Usuario, UsuarioLoginDTOView>()
                .ForMember((dst) => dst.Nombre,
                    (src) => src.MapFrom((fld) => fld.Nombre + " " + fld.Apellidos));
        }

        /// <summary>
        /// Registers two maps at once: the edit DTO to the Usuario entity for registration, and
        /// Usuario to UsuarioDTOView for listing. Each of these pairs is also declared by other
        /// methods in this region.
        /// </summary>
        protected void UsuarioRegistroMapper()
        {
            // Identificador here is read from the DTO's Identificador, whereas
            // UsuarioEmpresaMapper reads it from CodigoUnico. The EmpresaMaestraId condition tests
            // the whole source DTO, not the EmpresaMaestra member.
            CreateMap<UsuarioEmpresaDTOEdit, Usuario>()
                .ForMember((dst) => dst.Identificador,
                    (src) => src.MapFrom((fld) => fld.Identificador))
                .ForMember(x => x.EmpresaMaestraId, opt => opt.Condition(src => src != null));
            // EmpresaMaestraId becomes an empty string when the user has no master company, and
            // its own value otherwise. Nombre joins first name and Apellidos with one space.
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember((dst) => dst.Identificador,
                    (src) => src.MapFrom((fld) => fld.Identificador))
                .ForMember((dst) => dst.Nombre,
                    (src) => src.MapFrom((fld) => fld.Nombre + " " + fld.Apellidos))
                .ForMember((dst) => dst.EmpresaMaestraId,
                    (src) => src.MapFrom(x => x.EmpresaMaestraId == null ? "" : x.EmpresaMaestraId));
        }

        /// <summary>
        /// Declares the edit DTO to Usuario pair again. Here EmpresaMaestraId is copied only when
        /// the DTO's EmpresaMaestra is set; otherwise the Condition skips the member and the
        /// destination keeps the value it already had.
        /// </summary>
        protected void UsuarioAdministradorRegisterMap()
        {
            // Identificador has no explicit rule here, so it is filled by name from the DTO's
            // Identificador.
            CreateMap<UsuarioEmpresaDTOEdit, Usuario>()
                .ForMember(x => x.EmpresaMaestraId, opt => opt.Condition(src => src.EmpresaMaestra != null));
        }

        /// <summary>
        /// Declares the same Usuario to UsuarioDTOView pair as UsuarioRegistroMapper, but without
        /// the empty-string rule, so a null EmpresaMaestraId stays null.
        /// </summary>
        protected void UsuarioAdministradorMapper()
        {
            /*
            Configuración del Mapper de Usuario para la clase UsuarioDTOView, este mapeo sólo se utiliza para cargar 
            los datos que se presentarán en la tabla dentro de la página de usuarios con el perfil de ADMINISTRADOR.
            cada GET se realizará sin la necesidad de incluir información excesiva o no relevante para este perfil 
            a diferencia de la configuración del name:UsuarioEmpresaMapper y name:UsuarioComunMapper
            */
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember((dst) => dst.Nombre, (src) => src.MapFrom((fld) => fld.Nombre + " " + fld.Apellidos));
        }

        /// <summary>
        /// Identificador is written to both Identificador and CodigoUnico, so the edit form starts
        /// with identical values. On the way back, UsuarioEmpresaMapper reads CodigoUnico, so the
        /// value the user edits there becomes the stored Identificador.
        /// </summary>
        protected void UsuarioEmpresaEdit()
        {
            /*
            Configuración del Mapper de Usuario para la clase UsuarioEmpresaDTOEdit, este mapeo sólo se utiliza para cargar
            los datos que se presentarán en la tabla dentro de la página de usuarios con el perfil de EMPRESA.
            De igual forma realiza el mapeo cuando se requiera mostrar la información correspondiente al editar un 
            usuario con el perfil de ADMINISTRADOR o EMPRESA
            */

            CreateMap<Usuario, UsuarioEmpresaDTOEdit>()
                .ForMember(dst => dst.Identificador, src => src.MapFrom(fld => fld.Identificador))
                .ForMember(dst => dst.CodigoUnico, src => src.MapFrom(fld => fld.Identificador));
        }

        /// <summary>
        /// Maps the company-user edit DTO back to Usuario, taking Identificador from CodigoUnico. A
        /// DTO with CodigoUnico "X1" and Identificador "X0" yields Identificador "X1".
        /// </summary>
        protected void UsuarioEmpresaMapper()
        {
            // The condition on EmpresaMaestraId tests the source DTO object itself, not its
            // EmpresaMaestra member.
            CreateMap<UsuarioEmpresaDTOEdit, Usuario>()
                .ForMember(dst => dst.Identificador, src => src.MapFrom(fld => fld.CodigoUnico))
                .ForMember(x => x.EmpresaMaestraId, opt => opt.Condition(src => src != null));
        }

        /// <summary>
        /// Holds the same member rules as UsuarioEmpresaMapper plus a call to the extension
        /// ForAllPropertiesOfProperty with a non-null test on the source DTO, for updating an
        /// existing user.
        /// </summary>
        protected void UsuarioEmpresaMapperActualizar()
        {
            // Four methods in this region declare the UsuarioEmpresaDTOEdit to Usuario pair, so
            // edits to the Identificador rule must be made in the one whose map is actually in
            // effect.
            CreateMap<UsuarioEmpresaDTOEdit, Usuario>()
                .ForMember(dst => dst.Identificador, src => src.MapFrom(fld => fld.CodigoUnico))
                .ForMember(x => x.EmpresaMaestraId, opt => opt.Condition(src => src != null))
                .ForAllPropertiesOfProperty<UsuarioEmpresaDTOEdit>(src => src != null);
        }

        // Contiene los mapeos partiendo de los DTOs segun la necesidad de cara a el frontend
        protected void UsuarioComunMapper()
        {
            // Maps users to the common edit DTO entirely by member names.
            CreateMap<Usuario, UsuarioComunesDTOEdit>();
            // On the way back, EmpresaMaestraId is copied only when the DTO's EmpresaMaestra is
            // set; otherwise it is skipped and the target user keeps its current value.
            CreateMap<UsuarioComunesDTOEdit, Usuario>()
                .ForMember(x => x.EmpresaMaestraId, opt => opt.Condition(src => src.EmpresaMaestra != null));
        }
        /// <summary>
        /// Redeclares the common DTO to Usuario pair with no rules, so EmpresaMaestraId is copied
        /// by name even when EmpresaMaestra is empty.
        /// </summary>
        protected void UsuarioComunRegiterMapper()
        {
            // Every member is matched by name. Any DTO member without a counterpart on Usuario is
            // ignored, and any Usuario member without a DTO counterpart keeps its default.
            CreateMap<UsuarioComunesDTOEdit, Usuario>();
        }

        /// <summary>
        /// A third declaration of the common DTO to Usuario pair, adding the
        /// ForAllPropertiesOfProperty extension with a non-null test on the source DTO.
        /// </summary>
        protected void UsuarioComunMapperActualizar()
        {
            // Has no condition on EmpresaMaestraId, unlike UsuarioComunMapper.
            CreateMap<UsuarioComunesDTOEdit, Usuario>()
            .ForAllPropertiesOfProperty<UsuarioComunesDTOEdit>(src => src != null);
        }

        /// <summary>
        /// CodigoUnico is the user's Identificador, Empresa is the master company's EmpresaName,
        /// and Nombres is the joined full name. This is the same rule set as
        /// UsuarioEmpresaSalesMapper, but for a different destination type.
        /// </summary>
        protected void UsuarioSalesMapper()
        {
            /* Configuración del Mapper de Usuario para la clase UsuarioComunesDTOViewBy, este mapeo sólo se utiliza 
            para cargar la opción "Ver usuario" de la tabla donde se muestran los distintos usuarios del sistema.
            */

            CreateMap<Usuario, UsuarioComunesDTOViewBy>()
                    .ForMember(dst => dst.CodigoUnico, src => src.MapFrom(fld => fld.Identificador))
                    .ForMember(dst => dst.Empresa, src => src.MapFrom(fld => fld.EmpresaMaestra.EmpresaName))
                    .ForMember(dst => dst.Nombres, src => src.MapFrom(fld => fld.Nombre + " " + fld.Apellidos));
        }

        /// <summary>
        /// Uses the rules of UsuarioSalesMapper for UsuarioEmpresaDTOViewBy, so any change to the
        /// full-name or company rule has to be repeated in both methods.
        /// </summary>
        protected void UsuarioEmpresaSalesMapper()
        {
            /* Configuración del Mapper de Usuario para la clase UsuarioEmpresaDTOViewBy, este mapeo sólo se utiliza 
            para cargar la opción "Ver usuario" de la tabla donde se muestran los distintos usuarios del sistema, siendo 
            este mapper sólo utilizado cuando se requiera acceder a la opcion de un usuario de tipo EMPRESA, caso contrario 
            cuando se está accediendo a la opción de un usuario de tipo ADMINISTRADOR o COMUN se utilizará la configuración name:UsuarioSalesMapper
            */

            CreateMap<Usuario, UsuarioEmpresaDTOViewBy>()
                    .ForMember(dst => dst.CodigoUnico, src => src.MapFrom(fld => fld.Identificador))
                    .ForMember(dst => dst.Empresa, src => src.MapFrom(fld => fld.EmpresaMaestra.EmpresaName))
                    .ForMember(dst => dst.Nombres, src => src.MapFrom(fld => fld.Nombre + " " + fld.Apellidos));
        }

        #endregion

        #region Credito

        /// <summary>
        /// Sets only MontoTotal. Names, rates and mora fields of CreditoDTOView are then left to
        /// name matching on Credito, unlike CreditoMapperTable, which fills them from Solicitud.
        /// </summary>
        protected void CreditoMapper()
        {
            // Here MontoTotal adds MontoMora: MontoCredito + Solicitud.InteresMoratorio +
            // MontoMora, e.g. 1000 + 50 + 20 = 1070. CreditoMapperTable declares the same Credito
            // to CreditoDTOView pair without the mora (1000 + 50 = 1050), so the total
            // shown depends on which of the two methods set up the map.
            CreateMap<Credito, CreditoDTOView>()
                .ForMember((dst) => dst.MontoTotal,
                    (src) => src.MapFrom((fld) => fld.MontoCredito + fld.Solicitud.InteresMoratorio + fld.MontoMora));
        }
        /// <summary>
        /// Builds the credit table row, pulling worker, company and request data through Solicitud
        /// and the mora figures from the credit itself.
        /// </summary>
        protected void CreditoMapperTable()
        {
            // InteresNormal is the monthly rate from the request, while TotalIntereses is an
            // amount: MontoInteresNormal 80 plus MoraAplicada 15 gives 95. ValorMoraActual is
            // MontoMora and ProximaFechaAplicarMora is FechaAplicarMora, so the date of the next
            // mora charge comes straight from the stored field. EmpresaId is the sub-company's Id.
            CreateMap<Credito, CreditoDTOView>()
                .ForMember(
                    (dst) => dst.MontoTotal,
                        (src) => src.MapFrom((fld) => fld.MontoCredito + fld.Solicitud.InteresMoratorio)
                )
                .ForMember(
                    (dst) => dst.Trabajador,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Nombres)
                )
                .ForMember(
                    (dst) => dst.Apellidos,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Apellidos)
                )
                .ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Sector.Nombre)
                )
                .ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Cedula)
                )
                .ForMember(
                    (dst) => dst.EmpresaId,
                        (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Id)
                )
                .ForMember(
                    (dst) => dst.EmpresaNombre,
                        (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Nombre)
                )
                .ForMember(
                    (dst) => dst.EstadoSolicitud,
                        (src) => src.MapFrom((fld) => fld.Solicitud.EstadoProceso)
                )
                .ForMember(
                    (dst) => dst.InteresNormal,
                        (src) => src.MapFrom((fld) => fld.Solicitud.TasaInteresMensual)
                )
                .ForMember(
                    (dst) => dst.InteresMoratorioAplicado,
                        (src) => src.MapFrom((fld) => fld.MoraAplicada)
                )
                .ForMember(
                    (dst) => dst.TotalIntereses,
                        (src) => src.MapFrom((fld) => fld.MontoInteresNormal + fld.MoraAplicada)
                )
                .ForMember(
                    (dst) => dst.FechaLiquidacion,
                        (src) => src.MapFrom((fld) => fld.Solicitud.FechaLiquidacion)
                )
                .ForMember(
                    (dst) => dst.DiasMora,
                        (src) => src.MapFrom((fld) => fld.DiasMora)
                )
                .ForMember(
                    (dst) => dst.FechaFinMora,
                        (src) => src.MapFrom((fld) => fld.FechaFinMora)
                )
                .ForMember(
                    (dst) => dst.ProximaFechaAplicarMora,
                        (src) => src.MapFrom((fld) => fld.FechaAplicarMora)
                )
                .ForMember(
                    (dst) => dst.ValorMoraActual,
                        (src) => src.MapFrom((fld) => fld.MontoMora)
                )
                .ForMember(
                    (dst) => dst.DestinoCredito,
                        (src) => src.MapFrom((fld) => fld.Solicitud.DestinoCredito.Destino)
                );
        }

        /// <summary>
        /// Holds the member rules of CreditoMapperTable, aimed at CreditoDTOViewBy, plus
        /// TramitesCredito built from the credit's consumption details. MontoTotal is again
        /// MontoCredito plus InteresMoratorio, without MontoMora.
        /// </summary>
        protected void CreditoMapperBy()
        {
            // TramitesCredito maps each DetallesConsumo element with whatever map is registered
            // from DetalleConsumo to that member's element type, so the element shape follows the
            // DetalleConsumo map in effect.
            CreateMap<Credito, CreditoDTOViewBy>()
                .ForMember(
                    (dst) => dst.MontoTotal,
                        (src) => src.MapFrom((fld) => fld.MontoCredito + fld.Solicitud.InteresMoratorio)
                )
                .ForMember(
                    (dst) => dst.Trabajador,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Nombres)
                )
                .ForMember(
                    (dst) => dst.Apellidos,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Apellidos)
                )
                .ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Sector.Nombre)
                )
                .ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Solicitud.Trabajador.Cedula)
                )
                .ForMember(
                    (dst) => dst.EmpresaId,
                        (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Id)
                )
                .ForMember(
                    (dst) => dst.EmpresaNombre,
                        (src) => src.MapFrom((fld) => fld.Solicitud.SubEmpresa.Nombre)
                )
                .ForMember(
                    (dst) => dst.EstadoSolicitud,
                        (src) => src.MapFrom((fld) => fld.Solicitud.EstadoProceso)
                )
                .ForMember(
                    (dst) => dst.InteresNormal,
                        (src) => src.MapFrom((fld) => fld.Solicitud.TasaInteresMensual)
                )
                .ForMember(
                    (dst) => dst.InteresMoratorioAplicado,
                        (src) => src.MapFrom((fld) => fld.MoraAplicada)
                )
                .ForMember(
                    (dst) => dst.TotalIntereses,
                        (src) => src.MapFrom((fld) => fld.MontoInteresNormal + fld.MoraAplicada)
                )
                .ForMember(
                    (dst) => dst.FechaLiquidacion,
                        (src) => src.MapFrom((fld) => fld.Solicitud.FechaLiquidacion)
                )
                .ForMember(
                    (dst) => dst.DiasMora,
                        (src) => src.MapFrom((fld) => fld.DiasMora)
                )
                .ForMember(
                    (dst) => dst.FechaFinMora,
                        (src) => src.MapFrom((fld) => fld.FechaFinMora)
                )
                .ForMember(
                    (dst) => dst.ProximaFechaAplicarMora,
                        (src) => src.MapFrom((fld) => fld.FechaAplicarMora)
                )
                .ForMember(
                    (dst) => dst.ValorMoraActual,
                        (src) => src.MapFrom((fld) => fld.MontoMora)
                )
                .ForMember(
                    (dst) => dst.DestinoCredito,
                        (src) => src.MapFrom((fld) => fld.Solicitud.DestinoCredito.Destino)
                )
                .ForMember(
                    (dst) => dst.TramitesCredito,
                        (src) => src.MapFrom((fld) => fld.DetallesConsumo)
                );
        }
#endregion

        #region DetalleCobroTrabajador

        /// <summary>
        /// Builds the worker charge view from CobroTrabajador. Every worker field is reached
        /// through the charged Cuota's Trabajador, so the Cuota and its worker must be loaded.
        /// </summary>
        protected void CobroTrabajadorDTOViewMapper()
        {
            // Empresa is the worker's current SubEmpresa name, not the company of the request
            // behind the cuota, so a worker who moved sub-companies shows the new one. Correo
            // comes from CorreoElectronico and Telefono from TelefonoPrincipal.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOView>()
                .ForMember(
                    (dst) => dst.EstadoPago,
                        (src) => src.MapFrom((fld) => fld.EstadoPago)
                ).ForMember(
                    (dst) => dst.Nombres,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Nombres)
                ).ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Cedula)
                ).ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Sector.Nombre)
                ).ForMember(
                    (dst) => dst.Empresa,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.SubEmpresa.Nombre)
                )
                .ForMember((dest) => dest.Apellidos,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Apellidos)
                )
                .ForMember((dest) => dest.Correo,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.CorreoElectronico)
                )
                .ForMember((dest) => dest.Telefono,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.TelefonoPrincipal)
                );
        }

        /// <summary>
        /// A subset of CobroTrabajadorDTOViewMapper for the payment view, without surname or
        /// contact fields.
        /// </summary>
        protected void CobroTrabajadorDTOPagoViewMapper()
        {
            // EstadoPago is mapped explicitly even though its name matches, so renaming either
            // side still needs this rule kept in step.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOPagoView>()
                .ForMember(
                    (dst) => dst.EstadoPago,
                        (src) => src.MapFrom((fld) => fld.EstadoPago)
                ).ForMember(
                    (dst) => dst.Nombres,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Nombres)
                ).ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Cedula)
                ).ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Sector.Nombre)
                ).ForMember(
                    (dst) => dst.Empresa,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.SubEmpresa.Nombre)
                );
        }

        /// <summary>
        /// Declares the same five rules as CobroTrabajadorDTOPagoViewMapper for the individual
        /// payment view.
        /// </summary>
        protected void CobroTrabajadorDTOPagoIViewMapper()
        {
            // Worker data again comes through Cuota.Trabajador, and Empresa is the worker's
            // current sub-company.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOPagoIndividualView>()
                .ForMember(
                    (dst) => dst.EstadoPago,
                        (src) => src.MapFrom((fld) => fld.EstadoPago)
                ).ForMember(
                    (dst) => dst.Nombres,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Nombres)
                ).ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Cedula)
                ).ForMember(
                    (dst) => dst.Sector,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Sector.Nombre)
                ).ForMember(
                    (dst) => dst.Empresa,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.SubEmpresa.Nombre)
                );
        }

        /// <summary>
        /// Builds the charge table row with the worker's account number and main phone, which the
        /// payment views do not carry.
        /// </summary>
        protected void CobroTrabajadorTableViewMapper()
        {
            // Telefono takes TelefonoPrincipal, so a worker with only a secondary phone shows no
            // phone in this row.
            CreateMap<CobroTrabajador, CobroTrabajadorTableDTOView>()
                .ForMember(
                    (dst) => dst.Nombres,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Nombres)
                )
                .ForMember(
                    (dst) => dst.Apellidos,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Apellidos)
                )
                .ForMember(
                    (dst) => dst.NumeroCuenta,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.NumeroCuenta)
                )
                .ForMember(
                    (dst) => dst.Cedula,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.Cedula)
                )
                .ForMember(
                    (dst) => dst.Telefono,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.TelefonoPrincipal)
                )
                .ForMember(
                    (dst) => dst.EstadoPago,
                        (src) => src.MapFrom((fld) => fld.EstadoPago)
                );
        }

        /// <summary>
        /// Builds the charge card, with the worker's current sub-company as EmpresaTrabajador and
        /// the payment state as Estado.
        /// </summary>
        protected void CobroTrabajadorCardViewMapper()
        {
            // Estado and EstadoPago differ by name, so without this rule the card's Estado would
            // be left at its default.
            CreateMap<CobroTrabajador, CobroTrabajadorCardDTOView>()
                .ForMember(
                    (dst) => dst.EmpresaTrabajador,
                        (src) => src.MapFrom((fld) => fld.Cuota.Trabajador.SubEmpresa.Nombre)
                )
                .ForMember(
                    (dst) => dst.Estado,
                        (src) => src.MapFrom((fld) => fld.EstadoPago)
                );
        }
        #endregion

        #region CuentaBancaria

        /// <summary>
        /// Registers both directions between CuentaBancaria and its view, renaming Numero to
        /// NumeroCuenta on the way out and back again on the way in.
        /// </summary>
        protected void CuentaBancariaDTOViewMapper()
        {
            // Any other account member moves by name in both directions.
            CreateMap<CuentaBancaria, CuentaBancariaDTOView>()
                .ForMember(dst => dst.NumeroCuenta,
                   (src) => src.MapFrom((fld) => fld.Numero));
            // The reverse map lets a view posted by the front end update or create an account
            // while keeping the number under the entity's Numero field.
            CreateMap<CuentaBancariaDTOView, CuentaBancaria>()
                .ForMember(dst => dst.Numero,
                   (src) => src.MapFrom((fld) => fld.NumeroCuenta));
        }

        /// <summary>
        /// Builds the account selection item, exposing Nombre as NombreCuenta and the branch name
        /// as Sucursal.
        /// </summary>
        protected void CuentaBancariaDTOViewSelectMapper()
        {
            // Sucursal collapses the whole branch object to its Nombre, so a selection item
            // carries only the branch name.
            CreateMap<CuentaBancaria, CuentaBancariaDTOViewSelect>()
                .ForMember(
                    (dest) => dest.NombreCuenta, src => src.MapFrom(src => src.Nombre)
                )
            .ForMember((dst) => dst.Sucursal,
                   (src) => src.MapFrom((fld) => fld.Sucursal.Nombre));
        }
        #endregion

        #region PagoAliado

        /// <summary>
        /// Maps a stored ally payment back into its create DTO, building the detail lines inline,
        /// so no separate map from DetallePagoAliado to DetallePagoAliadoDTOcreate is needed.
        /// </summary>
        protected void PagoAliadoDTOCreateMapper()
        {
            // Each detail keeps its consumption and payment keys, and its MontoCobrar becomes
            // MontoAPagar. A payment with two details of 150 and 250 yields two create lines with
            // those amounts, in the same order.
            CreateMap<PagoAliado, PagoAliadoDTOCreate>()
            .ForMember((dest) => dest.DetallesPagosAliado,
                opt => opt.MapFrom(src => src.DetallePagoAliado.Select(s => new DetallePagoAliadoDTOcreate
                {
                    DetalleConsumoId = s.DetalleConsumoId,
                    PagoAliadoId = s.PagoAliadoId,
                    MontoAPagar = s.MontoCobrar
                })));
        }

        /// <summary>
        /// Builds the ally payment view, with the partner's name, contact, account, location and
        /// head office (CasaMatriz) copied from Socio.
        /// </summary>
        protected void PagoAliadoDTOViewMapper()
        {
            // Cuenta comes from the partner's NumeroCuenta, not from any account recorded on the
            // payment itself.
            CreateMap<PagoAliado, PagoAliadoDTOView>()
                .ForMember((dest) => dest.Nombres,
                    opt => opt.MapFrom(src => src.Socio.Nombre))
                .ForMember((dest) => dest.Correo,
                    opt => opt.MapFrom(src => src.Socio.Correo))
                .ForMember((dest) => dest.Telefono,
                    opt => opt.MapFrom(src => src.Socio.Telefono))
                .ForMember((dest) => dest.Cuenta,
                    opt => opt.MapFrom(src => src.Socio.NumeroCuenta))
                .ForMember((dest) => dest.Municipio,
                    opt => opt.MapFrom(src => src.Socio.Municipio.Nombre))
                .ForMember((dest) => dest.Departamento,
                    opt => opt.MapFrom(src => src.Socio.Municipio.Departamento.Nombre))
                .ForMember((dest) => dest.CasaMatriz,
                    opt => opt.MapFrom(src => src.Socio.CasaMatriz));
        }

        /// <summary>
        /// Holds the same partner rules as PagoAliadoDTOViewMapper, plus Id and the payment's
        /// detail lines. The detail lines are converted by the DetallePagoAliado map declared in
        /// this same method.
        /// </summary>
        protected void PagoAliadoDTOViewByMapper()
        {
            // DetallesPago is produced element by element with the map registered below, so
            // calling this method sets up both the payment and the detail maps together.
            CreateMap<PagoAliado, PagoAliadoDTOViewBy>()
                .ForMember((dest) => dest.Nombres,
                    opt => opt.MapFrom(src => src.Socio.Nombre))
                .ForMember((dest) => dest.Correo,
                    opt => opt.MapFrom(src => src.Socio.Correo))
                .ForMember((dest) => dest.Telefono,
                    opt => opt.MapFrom(src => src.Socio.Telefono))
                .ForMember((dest) => dest.Cuenta,
                    opt => opt.MapFrom(src => src.Socio.NumeroCuenta))
                .ForMember((dest) => dest.Municipio,
                    opt => opt.MapFrom(src => src.Socio.Municipio.Nombre))
                .ForMember((dest) => dest.Departamento,
                    opt => opt.MapFrom(src => src.Socio.Municipio.Departamento.Nombre))
                .ForMember((dest) => dest.CasaMatriz,
                    opt => opt.MapFrom(src => src.Socio.CasaMatriz))
                .ForMember((dest) => dest.Id,
                    opt => opt.MapFrom(src => src.Id))
                .ForMember((dest) => dest.DetallesPago, opt =>
                    opt.MapFrom(src => src.DetallePagoAliado));


            // The DetalleConsumo member of each line receives the worker, reached through
            // DetalleConsumo.Credito.Solicitud.Trabajador, and is converted by whatever map is
            // registered from Trabajador to that member's type.
            CreateMap<DetallePagoAliado, DetallePagoAliadoDTOView>()
            .ForMember((dest) => dest.DetalleConsumo,
                    opt => opt.MapFrom(src => src.DetalleConsumo.Credito.Solicitud.Trabajador));

        }

        #endregion

        #region PagoTrabajador
        /// <summary>
        /// Maps a stored worker payment back into its create DTO, building each detail inline from
        /// its charge and payment keys.
        /// </summary>
        protected void PagoTrabajadorCreateMapper()
        {
            // Only the two keys are copied per line, so a round trip through this DTO carries no
            // amounts at detail level.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOCreate>()
            .ForMember((dest) => dest.DetallesPagosTrabajador,
                opt => opt.MapFrom(src => src.DetallePagosTrabajador.Select(s => new DetallePagoTrabajadorDTOCreate
                {
                    CobroTrabajadorId = s.CobroTrabajadorId,
                    PagoTrabajadorId = s.PagoTrabajadorId
                })));
        }

        /// <summary>
        /// Builds the single-worker payment view. The worker is taken from the first detail line's
        /// charge, Cuota.Trabajador, and later lines are ignored.
        /// </summary>
        protected void PagoTrabajIndividualdDTOViewMapper()
        {
            // A payment whose details span two workers shows only the first detail's worker in
            // this view.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOView>()
                .ForMember((dest) => dest.NumeroCuenta,
                    opt => opt.MapFrom(src => src.NumeroCuenta))
                    .ForMember((dest) => dest.Trabajador,
                    opt => opt.MapFrom(src => src.DetallePagosTrabajador.FirstOrDefault().CobroTrabajador.Cuota.Trabajador));

                    
        }

        /// <summary>
        /// Builds the payment view with one worker and one sub-company per detail line, keeping
        /// repeats and detail order.
        /// </summary>
        protected void PagoTrabajadorDTOViewMapper()
        {
            // Trabajadores is reached through DetalleConsumo.Credito.Solicitud.Trabajador, while
            // SubEmpresa is reached through CobroTrabajador.Cuota.Trabajador.SubEmpresa, so both
            // routes must be loaded. PagoTrabajadorDTOViewByMapper uses the charge route for both
            // members.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOView>()
                .ForMember((dest) => dest.NumeroCuenta,
                    opt => opt.MapFrom(src => src.NumeroCuenta))
                        .ForMember((dest) => dest.Trabajadores,
                    opt => opt.MapFrom(src => src.DetallePagosTrabajador.Select(s => s.DetalleConsumo.Credito.Solicitud.Trabajador)))
                    .ForMember((dest) => dest.SubEmpresa,
                        opt => opt.MapFrom(src => src.DetallePagosTrabajador.Select(s => s.CobroTrabajador.Cuota.Trabajador.SubEmpresa)));
        }

        /// <summary>
        /// Builds the payment detail view, with workers and sub-companies reached through each
        /// detail's charge and the detail lines converted by the map declared in this same method.
        /// </summary>
        protected void PagoTrabajadorDTOViewByMapper()
        {
            // A payment with three detail lines for the same worker lists that worker three times
            // in Trabajadores and that sub-company three times in SubEmpresa.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOViewBy>()
            .ForMember((dest) => dest.NumeroCuenta,
                opt => opt.MapFrom(src => src.NumeroCuenta))
            .ForMember((dest) => dest.Trabajadores,
                opt => opt.MapFrom(src => src.DetallePagosTrabajador.Select(s => s.CobroTrabajador.Cuota.Trabajador)))
                    .ForMember((dest) => dest.SubEmpresa,
                opt => opt.MapFrom(src => src.DetallePagosTrabajador.Select(s => s.CobroTrabajador.Cuota.Trabajador.SubEmpresa)))
            .ForMember((dest) => dest.DetallesPago,
                opt => opt.MapFrom(src => src.DetallePagosTrabajador));


            // DetalleCobroTrab receives the line's CobroTrabajador, mapped with whatever map is
            // registered from CobroTrabajador to that member's type.
            CreateMap<DetallePagoTrabajador, DetallePagoTrabajadorDTOView>()
            .ForMember((dest) => dest.DetalleCobroTrab,
                    opt => opt.MapFrom(src => src.CobroTrabajador));
        }
        #endregion
         #region CobroAliado

        /// <summary>
        /// Builds the ally charge list item, filling Nombre from the partner, while the other
        /// members match by name.
        /// </summary>
        protected void CobroAliadoDTOViewMapper()
        {
            // Without this rule Nombre would be matched against CobroAliado itself instead of its
            // Socio.
            CreateMap<CobroAliado, CobroAliadoDTOView>()
                .ForMember((dst) => dst.Nombre, opt => opt.MapFrom(src => src.Socio.Nombre));
        }

        /// <summary>
        /// Builds the ally charge detail view with the partner's data and one line per charge
        /// detail, built inline.
        /// </summary>
        protected void CobroAliadoDTOViewByMapper()
        {
            // In each line, Id is the request key, IdSolicitud, of the consumption, not the
            // detail's own key, so two details from one request share an Id. Trabajador joins
            // first names and surnames with one space, and Empresa is the request's sub-company
            // name.
            CreateMap<CobroAliado, CobroAliadoDTOViewBy>()
                .ForMember((dst) => dst.Id,
                    opt => opt.MapFrom(src => src.Id))
                .ForMember((dest) => dest.Nombres,
                    opt => opt.MapFrom(src => src.Socio.Nombre))
                .ForMember((dst) => dst.Correo,
                    opt => opt.MapFrom(src => src.Socio.Correo))
                .ForMember((dst) => dst.NumeroCuenta,
                    opt => opt.MapFrom(src => src.Socio.NumeroCuenta))
                .ForMember((dst) => dst.Telefono,
                    opt => opt.MapFrom(src => src.Socio.Telefono))
                .ForMember((dst) => dst.Municipio,
                    opt => opt.MapFrom(src => src.Socio.Municipio.Nombre))
                .ForMember((dst) => dst.Departamento,
                    opt => opt.MapFrom(src => src.Socio.Municipio.Departamento.Nombre))
                .ForMember((dst) => dst.CasaMatriz,
                    opt => opt.MapFrom(src => src.Socio.CasaMatriz))
                .ForMember((dest) => dest.DetallesCobro, opt =>
                    opt.MapFrom(src => src.DetalleCobroAliado.Select(dc => new DetalleCobroAliadoDTOView
                    {
                        Id = dc.DetalleConsumo.IdSolicitud,
                        MontoCobrar = dc.MontoCobrar,
                        Trabajador = dc.DetalleConsumo.Solicitud.Trabajador.Nombres + " " + dc.DetalleConsumo.Solicitud.Trabajador.Apellidos,
                        Empresa = dc.DetalleConsumo.Solicitud.SubEmpresa.Nombre
                    }).ToList())
            );
        }

        #endregion
    }
}
