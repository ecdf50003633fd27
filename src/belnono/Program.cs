/*
 * Configures and starts the web app: MVC, the service registrations, the PostgreSQL context and
 * cookie sign-in. It also creates the database when absent. The pipeline serves static files from
 * wwwroot and node_modules, then runs routing, authentication and authorization in that order.
 */
using System;
using System.IO;
using Belnono.Infra.CrossCutting.IoC;
using Belnono.Infra.Data.Context;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;

namespace belnono
{
    public partial class Program
    {
        public static void Main(string[] args)
        {
            // The code writes local DateTime.Now values into timestamp columns.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

            // The timestamp switch is set before the builder, ahead of any use of the context.
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddControllersWithViews();
            NativeInjectorBootStrapper.RegisterServices(builder.Services);
            builder.Services.AddDbContext<BelnonoContext2>(options =>
                options.UseNpgsql(builder.Configuration.GetConnectionString("BelnonoContext")));
            builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
                .AddCookie(options => options.LoginPath = "/account/login");

            var app = builder.Build();
            // The context is scoped, so it is resolved from a scope; EnsureCreated creates the
            // database and schema only when the database does not exist.
            using (var scope = app.Services.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<BelnonoContext2>().Database.EnsureCreated();
            }

            app.UseStaticFiles();
            // jQuery and Materialize, installed from npm by the build.
            app.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
                RequestPath = "/lib",
            });
            // Authentication runs after routing and before authorization, so [Authorize] actions
            // see the cookie user; anonymous requests to them are redirected to the login path.
            app.UseRouting();
            app.UseAuthentication();
            app.UseAuthorization();
            // The area route is mapped first, so URLs whose first segment names an existing area
            // match it before the default route.
            app.MapControllerRoute("areas", "{area:exists}/{controller}/{action}/{id?}");
            app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");
            app.Run();
        }
    }
}
