// Stand-in for Prism (Prism.Ioc): the registration marker attributes the settings views and view models carry.
// They only mark a class; the module's RegisterTypes does the registration.
namespace Prism.Ioc
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class RegisterForNavigationAttribute : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class RegisterTransientAttribute : System.Attribute
    {
    }
}
