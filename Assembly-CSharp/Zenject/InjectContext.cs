namespace Zenject
{
    /// <summary>
    /// Describes one injection that a binding condition is asked about.
    /// </summary>
    public class InjectContext
    {
    }
}
