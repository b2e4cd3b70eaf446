namespace Zenject
{
    // Inherit from this interface in order to hook into the Zenject initialization event
    // Note that you cannot use this with [InjectOptional] because we cannot
    // in C# check by reflection if a class can be cast to an interface at compile time
    public interface IInitializable
    {
        /// <summary>
        /// Runs on the initialization event, not per frame like ITickable.
        /// </summary>
        void Initialize();
    }
}
