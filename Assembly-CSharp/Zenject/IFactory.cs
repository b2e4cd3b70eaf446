namespace Zenject
{
    // Zero param factory
    public interface IFactory<T>
    {
        /// <summary>
        /// Produces a T with no arguments from the caller.
        /// </summary>
        T Create();
    }
}
