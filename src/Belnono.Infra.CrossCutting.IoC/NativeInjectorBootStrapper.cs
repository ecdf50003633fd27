/*
 * Maps the application's interfaces to concrete classes in the
 * Microsoft.Extensions.DependencyInjection container, covering application and domain services,
 * repositories, the Iugu and Notazz integrations, logging and the MediatR bus. Every mapping is
 * scoped, so each class gets one instance per scope, shared by everything resolved within that
 * scope. RegisterServices must run before the service provider is built, because later changes to
 * the collection do not reach a provider that already exists.
 */
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Infra.Data.Repository;
using Belnono.Infra.Data.UoW;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Notazz;
using Belnono.Infra.Logger;
using Belnono.Service;
using Microsoft.Extensions.DependencyInjection;
using Belnono.Application.Services;
using Belnono.Application.Interfaces;
using Belnono.Domain.Interfaces.Services;
using Belnono.Domain.CommandHandlers;
using Belnono.Domain.Core.Bus;
using Belnono.Domain.Core.Notifications;
using Belnono.Infra.CrossCutting.Bus;
using MediatR;

namespace Belnono.Infra.CrossCutting.IoC
{
    public static class NativeInjectorBootStrapper
    {
        /// <summary>
        /// Each line maps a different interface, so their order does not matter here; dependencies
        /// between the classes are resolved only when a type is first requested.
        /// </summary>
        public static void RegisterServices(IServiceCollection services)
        {
            services.AddScoped<IPaymentAppService, PaymentAppService>();
            services.AddScoped<IPaymentService, PaymentService>();
            services.AddScoped<IIuguService, IuguService>();
            services.AddScoped<IBelnonoOrderRepository, BelnonoOrderRepository>();
            services.AddScoped<IBelnonoUserRepository, BelnonoUserRepository>();
            services.AddScoped<IBriefingRepository, BriefingRepository>();
            services.AddScoped<IProductRepository, ProductRepository>();
            services.AddScoped<ISplitterService, SplitterService>();
            services.AddScoped<IBelnonoSplitterRepository, BelnonoSplitterRepository>();
            // Because it is scoped, everything resolved in the same scope that asks for
            // IUnitOfWork gets the same UnitOfWork instance.
            services.AddScoped<IUnitOfWork, UnitOfWork>();
            services.AddScoped<ITransactionCreditCardIuguResultRepository, TransactionCreditCardIuguResultRepository>();
            services.AddScoped<ILog, LogMongo>();
            services.AddScoped<INotazzService, NotazzService>();
            services.AddScoped<IBelnonoIuguConfigurationRepository, BelnonoIuguConfigurationRepository>();            
            services.AddScoped<IBankService, BankService>();
            services.AddScoped<IBankRepository, BankRepository>();
            services.AddScoped<IDreHandlingRepository, DreHandlingRepository>();
            services.AddScoped<IDreHandlingService, DreHandlingService>();
            services.AddScoped<IBelnonoUserService, BelnonoUserService>();
            services.AddScoped<IBelnonoUserAppService, BelnonoUserAppService>();
            services.AddScoped<IDreAppService, DreAppService>();
            services.AddScoped<IProductService, ProductService>();
            services.AddScoped<IOrderService, OrderService>();
            services.AddScoped<IBriefingService, BriefingServicce>();
            services.AddScoped<IInvoiceResultRepository, InvoiceResultRepository>();

            // MediatR over the domain's handlers; notifications are collected per request.
            services.AddMediatR(typeof(PaymentCommandHandler).Assembly);
            // IMediatorHandler resolves to InMemoryBus and shares a scope lifetime with the
            // notification handler registered next.
            services.AddScoped<IMediatorHandler, InMemoryBus>();
            services.AddScoped<INotificationHandler<DomainNotification>, DomainNotificationHandler>();
        }
    }
}
