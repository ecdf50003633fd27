using Belnono.Infra.CrossCutting.IoC;
using Microsoft.Extensions.DependencyInjection;

namespace Belnono.Tests
{
    /// <summary>
    /// The web program's container, and what RegisterServices puts in it.
    /// </summary>
    public static class TestServices
    {
        public static readonly IServiceCollection Registered = Register();

        private static IServiceCollection Register()
        {
            var services = new ServiceCollection();
            NativeInjectorBootStrapper.RegisterServices(services);
            return services;
        }

        public static IServiceScope Scope()
        {
            return TestWeb.Instance.Services.CreateScope();
        }

        public static T Get<T>(this IServiceScope scope)
        {
            return scope.ServiceProvider.GetRequiredService<T>();
        }
    }
}
