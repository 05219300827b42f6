/*
 * Builds an AutoMapper mapper from a given profile and keeps one shared instance built from
 * MapperConfig.
 */
using AutoMapper;

namespace Domain.Tests;

internal static class Mapeo
{
    public static readonly IMapper Mapper = Crear(new MapperConfig());

    public static IMapper Crear(Profile perfil) =>
        new MapperConfiguration(cfg => cfg.AddProfile(perfil)).CreateMapper();
}
