using System;

namespace Zenject
{
    // This interface can be used to provide extra meta data about custom factories
    // That way, zenject can successfully validate those factories
    // Otherwise, zenject just assumes that factories return an object with type defined in
    // Factory<TContract>
    //
    // Note that you can also just use BindFactory<TDerived, TFactory> which automatically
    // provides the meta data used by the validation process
    public interface IValidatableFactory
    {
        /// <summary>
        /// The type validation treats as the factory's output instead of the
        /// Factory&lt;TContract&gt; type.
        /// </summary>
        Type ConstructedType { get; }
        Type[] ProvidedTypes { get; }
    }
}
