/*
 * Contract for objects that report their dependency resolution errors when asked.
 */
using System.Collections.Generic;

namespace Zenject
{
    public interface IValidatable
    {
        IEnumerable<ZenjectResolveException> Validate();
    }
}
