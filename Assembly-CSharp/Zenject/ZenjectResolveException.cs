using System;

namespace Zenject
{
    /// <summary>
    /// A dependency that could not be resolved; validation returns these instead of throwing them.
    /// </summary>
    public class ZenjectResolveException : Exception
    {
        public ZenjectResolveException(string message)
            : base(message)
        {
        }
    }
}
