/*
 * Contract for an installer that adds bindings and reports whether it is enabled.
 */
namespace Zenject
{
    public interface IInstaller
    {
        // Contract - Transient
        void InstallBindings();

        bool IsEnabled { get; }
    }
}
