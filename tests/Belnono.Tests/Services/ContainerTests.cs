using System.Linq;
using Xunit;

namespace Belnono.Tests.Services
{
    public class ContainerTests
    {
        [Fact]
        public void Every_registered_service_resolves()
        {
            using (var scope = TestServices.Scope())
            {
                var services = TestServices.Registered.Where(x => !x.ServiceType.IsGenericTypeDefinition).ToList();

                Assert.Contains(services, x => x.ServiceType == typeof(Belnono.Application.Interfaces.IPaymentAppService));
                foreach (var service in services)
                {
                    Assert.NotNull(scope.ServiceProvider.GetService(service.ServiceType));
                }
            }
        }
    }
}
