/*
 * Predicate over an injection context that decides whether a binding applies.
 */
namespace Zenject
{
    public delegate bool BindingCondition(InjectContext c);
}
