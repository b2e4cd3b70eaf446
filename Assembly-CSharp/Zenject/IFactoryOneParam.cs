namespace Zenject
{
    // One param factory
    public interface IFactory<TParam1, T>
    {
        /// <summary>
        /// The single argument comes first; the produced type comes last.
        /// </summary>
        T Create(TParam1 param);
    }
}
