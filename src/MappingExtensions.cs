using AutoMapper;

namespace Domain;

public static class MappingExtensions
{
    /// <summary>
    /// Puts the condition on every member's source value, so a member whose value fails it (a null
    /// in an update DTO, for example) leaves the destination's value as it is.
    /// </summary>
    public static IMappingExpression<T, Usuario> ForAllPropertiesOfProperty<T>(this IMappingExpression<T, Usuario> expression, Func<object, bool> condition)
    {
        expression.ForAllMembers(opt => opt.Condition((src, dest, srcMember) => condition(srcMember)));
        return expression;
    }
}
