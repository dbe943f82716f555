/*
 * Runs the whole web application in memory through WebApplicationFactory and checks it over HTTP.
 * The start page must link to four chart pages, each chart page must carry its data points into a
 * CanvasJS chart, the error page must show a request id and forbid caching, and the chart script
 * must be served as a static file. One factory is shared by all tests in the class.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using InformationLibrary;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyberCrimeWebApp.Tests
{
    public class SiteTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> _factory;

        public SiteTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task RootOpensStatisticsPageWithTheCrimeStoreReady()
        {
            // A new, empty database file, so the schema must be made by the start itself.
            var site = _factory.WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:DataContext", "Data Source=" + Path.GetTempFileName()));
            // The bare path goes through the default route to the statistics page.
            var page = await site.CreateClient().GetStringAsync("/");

            foreach (var chart in new[] { "Covid19", "CyberCrimeRates2021", "Interpol", "Countries2019" })
            {
                Assert.Contains($"href=\"/Statistics/{chart}\"", page);
            }
            using var scope = site.Services.CreateScope();
            // Querying through the resolved store shows that startup created the tables in the
            // fresh file; without them the query would fail.
            Assert.NotNull(scope.ServiceProvider.GetRequiredService<ICrimeAsset>().GetAllCrimes().ToList());
        }

        /// <summary>
        /// Each fragment is DataPoint JSON as Newtonsoft writes it, for example label "Máj 2020"
        /// with y 8600 written as 8600.0.
        /// </summary>
        [Theory]
        [InlineData("Covid19", "dataPoints: [{\"label\":\"Máj 2020\",\"y\":8600.0}", "dataPoints: [{\"label\":\"Máj 2020\",\"y\":1848.0}", "dataPoints: [{\"label\":\"Máj 2020\",\"y\":8972.0}")]
        [InlineData("CyberCrimeRates2021", "{\"label\":\"Belgicko\",\"y\":9.3}]", "{\"label\":\"Belgicko\",\"y\":3.5}]", "{\"label\":\"Belgicko\",\"y\":45.4}]")]
        [InlineData("Interpol", "type: \"pie\"", "{\"label\":\"Phishing/Podvod\",\"y\":59.0}", "{\"label\":\"Falošné správy\",\"y\":14.0}]")]
        [InlineData("Countries2019", "dataPoints: [{\"label\":\"Belgicko\",\"y\":1.99}", "{\"label\":\"Slovinsko\",\"y\":3.2},{\"label\":\"Švédsko\",\"y\":1.85}", "{\"label\":\"Španielsko\",\"y\":5.41}]")]
        public async Task ChartPageCarriesItsDataIntoTheChart(string chart, params string[] parts)
        {
            // This uses the configured database, not a temporary file.
            var page = await _factory.CreateClient().GetStringAsync("/Statistics/" + chart);

            Assert.Contains("new CanvasJS.Chart(", page);
            foreach (var part in parts)
            {
                Assert.Contains(part, page);
            }
        }

        [Fact]
        public async Task ErrorPageShowsRequestIdAndIsNeverCached()
        {
            var response = await _factory.CreateClient().GetAsync("/Statistics/Error");
            var page = await response.Content.ReadAsStringAsync();

            // The request id must appear as non-empty text inside a code element.
            Assert.Matches("<code>[^<]+</code>", page);
            // Cache-Control must carry no-store.
            Assert.True(response.Headers.CacheControl.NoStore);
        }

        [Fact]
        public async Task ChartLibraryIsServed()
        {
            // The script file is served by the static file middleware, not by a controller.
            var script = await _factory.CreateClient().GetStringAsync("/lib/canvasjs.min.js");

            Assert.Contains("CanvasJS", script);
        }
    }
}
