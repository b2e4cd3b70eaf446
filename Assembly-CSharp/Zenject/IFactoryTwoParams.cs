namespace Zenject
{
    // Two param factory
    public interface IFactory<TParam1, TParam2, T>
    {
        /// <summary>
        /// Arguments match TParam1 and TParam2 in order; T is last.
        /// </summary>
        T Create(TParam1 param1, TParam2 param2);
    }
}
