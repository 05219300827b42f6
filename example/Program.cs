/*
 * Builds a mapper from the MapperConfig profile, maps two hand-built entity graphs to view DTOs
 * and prints each one as indented JSON. It then prints the result of Encrypt.GetSHA256 for a
 * string from the command line or a default, and one value from
 * GeneradorNumerosAleatorios.GenerarNumeroPagos. Both mapping blocks share the same trabajador,
 * aliado and matriz instances.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using AutoMapper;
using Domain;
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.Solicitud;
using Domain.Utils;

var mapper = new MapperConfiguration(cfg => cfg.AddProfile<MapperConfig>()).CreateMapper();
var json = new JsonSerializerOptions
{
    WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
};

var trabajador = new Trabajador { Id = Guid.NewGuid(), NumDoc = "1020304050", Nombre = "Eva", Apellido = "Ríos" };
var aliado = new SubEmpresa { RazonSocial = "Almacén Aliado SAS" };
var matriz = new EmpresaMaestra { RazonSocial = "Empresa Matriz SAS" };

var solicitud = new Solicitud
{
    Id = Guid.NewGuid(), Cupo = 1_200_000, FechaCreacion = DateTimeOffset.Now, TrabajadorId = trabajador.Id,
    Trabajador = trabajador, SubEmpresa = aliado, EmpresaMaestra = matriz,
    TipoSolicitud = new TipoSolicitud { Nombre = "Libre inversión" },
    EstadoSolicitud = new EstadoSolicitud { Nombre = "Aprobada" }
};
Console.WriteLine("SolicitudDTOView:");
Console.WriteLine(JsonSerializer.Serialize(mapper.Map<SolicitudDTOView>(solicitud), json));

// The DTO is serialized, not this entity: every navigation on CobroTrabajador is JsonIgnore, so
// the entity alone would print only Id and the two amounts.
var cobro = new CobroTrabajador
{
    CuotaManejo = 5_000, MontoReliquidado = 20_000, Trabajador = trabajador, SubEmpresa = aliado, EmpresaMaestra = matriz,
    EstadoCredito = new EstadoCredito { Nombre = "Vigente" },
    DetalleConsumo = new DetalleConsumo { Monto = 1_200_000, NumeroCuotas = 12, NumeroFactura = "FV-0001" }
};
Console.WriteLine("CobroTrabajadorTableDTOView:");
Console.WriteLine(JsonSerializer.Serialize(mapper.Map<CobroTrabajadorTableDTOView>(cobro), json));

// With no arguments, the fixed sample string is hashed instead.
var contrasena = args.Length > 0 ? args[0] : "clave-de-ejemplo";
Console.WriteLine($"SHA-256 de \"{contrasena}\": {Encrypt.GetSHA256(contrasena)}");
Console.WriteLine($"Número de pago: {GeneradorNumerosAleatorios.GenerarNumeroPagos()}");
