namespace Zenject
{
    // You can inherit from this in order to define a method to be executed once per frame but after
    // all ITickable methods are called
    // Note that you cannot use this with [InjectOptional] because we cannot
    // in C# check by reflection if a class can be cast to an interface at compile time
    public interface ILateTickable
    {
        /// <summary>
        /// Use for work that must see every ITickable's results for that frame.
        /// </summary>
        void LateTick();
    }
}
