/*
 * Render public pages anonymously and check their markup: the home page with its partial sections,
 * and the FAQ, which prices products of the main type only.
 */
using System;
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Xunit;

namespace Belnono.Tests.Web
{
    public class HomeTests
    {
        [Fact]
        public async Task The_home_page_renders_with_its_partials()
        {
            var html = await TestWeb.Client().GetStringAsync("/");

            Assert.Contains("<body class=\"home\">", html);
            Assert.Contains("<meta property=\"og:title\" content=\"Belnono\" />", html);
            Assert.Contains("<section class=\"buy\">", html);
            Assert.Contains("<section class=\"partners\">", html);
            Assert.Contains("<div class=\"posts\">", html);
        }

        [Fact]
        public async Task The_faq_prices_the_main_products_only()
        {
            // A unique suffix keeps these product names apart from products other tests save to
            // the shared database.
            var suffix = Guid.NewGuid().ToString("N");
            using (var db = TestDatabase.NewContext())
            {
                // 69950 cents, shown on the FAQ as R$ 699.50.
                Seed.Product(db, 69950, 1, TypeProductEnum.Belnono, "Completo " + suffix);
                Seed.Product(db, 19900, 1, TypeProductEnum.MiniProduto, "Mini " + suffix);
            }

            var html = await TestWeb.Client().GetStringAsync("/Home/Faq");

            Assert.Contains("<p>- Completo " + suffix + ": R$ 699.50</p>", html);
            // The mini product must be left off the FAQ.
            Assert.DoesNotContain("Mini " + suffix, html);
        }
    }
}
