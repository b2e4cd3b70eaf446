/*
 * Factory contract that takes untyped constructor arguments, with validation that returns any
 * resolve exceptions found.
 */
using System;
using System.Collections.Generic;

namespace Zenject
{
    public interface IFactoryUntyped<T>
    {
        T Create(params object[] constructorArgs);

        IEnumerable<ZenjectResolveException> Validate(params Type[] extraType);
    }
}
