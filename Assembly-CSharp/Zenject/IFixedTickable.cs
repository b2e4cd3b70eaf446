namespace Zenject
{
    // You can inherit from this in order to define a method to execute between physics engine calculation.
    // Use this interface instead of ITickable when used in conjunction with the physics engine to simulate to
    // ensure that your per frame logic is executed consistently.
    //
    // Note that you cannot use this with [InjectOptional] because we cannot
    // in C# check by reflection if a class can be cast to an interface at compile time
    public interface IFixedTickable
    {
        /// <summary>
        /// Follows Unity's physics step, so it may run zero or several times per frame.
        /// </summary>
        void FixedTick();
    }
}
