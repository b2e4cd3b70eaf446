namespace Zenject
{
    // You can inherit from this in order to define a method to execute once per frame.
    // Note that you cannot use this with [InjectOptional] because we cannot
    // in C# check by reflection if a class can be cast to an interface at compile time
    public interface ITickable
    {
        /// <summary>
        /// Per frame, unlike IFixedTickable, which follows the physics step.
        /// </summary>
        void Tick();
    }
}
