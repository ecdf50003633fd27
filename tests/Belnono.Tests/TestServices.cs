using System;
using Belnono.Infra.CrossCutting.IoC;
using Belnono.Infra.Data.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Belnono.Tests
{
    /// <summary>
    /// The program's container: RegisterServices with the DbContext and settings on the test
    /// database and the stand-in.
    /// </summary>
    public static class TestServices
    {
        public static readonly IServiceCollection Registered = new ServiceCollection();

        private static readonly Lazy<ServiceProvider> _provider = new Lazy<ServiceProvider>(() =>
        {
            NativeInjectorBootStrapper.RegisterServices(Registered);
            IServiceCollection services = new ServiceCollection();
            foreach (var service in Registered) services.Add(service);
            services.AddSingleton<IConfiguration>(TestGateways.Configuration());
            services.AddDbContext<BelnonoContext2>(o => o.UseNpgsql(TestDatabase.ConnectionString));
            TestDatabase.NewContext().Dispose();
            return services.BuildServiceProvider();
        });

        public static IServiceScope Scope()
        {
            return _provider.Value.CreateScope();
        }

        public static T Get<T>(this IServiceScope scope)
        {
            return scope.ServiceProvider.GetRequiredService<T>();
        }
    }
}
