/*
 * Factory contract that creates a T from three typed arguments, in order.
 */
namespace Zenject
{
    // Three param factory
    public interface IFactory<TParam1, TParam2, TParam3, T>
    {
        T Create(TParam1 param1, TParam2 param2, TParam3 param3);
    }
}
