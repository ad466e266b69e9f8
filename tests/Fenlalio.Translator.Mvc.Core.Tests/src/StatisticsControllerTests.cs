/*
 * Runs the Core/Statistics Index action through a web request harness and checks that the view's
 * StatisticsModel shows each language's count as the mocked Core service returned it, in the same
 * order. TearDown resets the shared services after every test.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/Statistics: the number of sentence values entered in each language, as the Translator's Core
    /// service counts them.
    /// </summary>
    [TestFixture]
    public class StatisticsControllerTests
    {
        [TearDown]
        public void TearDown()
        {
            // Runs after each test, so the Core setup made in one test is cleared before the next.
            TranslatorServices.Reset();
        }

        [Test]
        public void Index_ShowsTheCountOfEachLanguage()
        {
            var services = new TranslatorServices();
            // Two rows, English with 2 and Portuguese with 1, so the expected strings can show
            // both code and count.
            var counts = new CustomListDataContract<CountTranslationsQueryResultSetDataContract>();
            counts.Add(new CountTranslationsQueryResultSetDataContract { LanguageName = "English", LanguageCode = "en-US", CountTranslations = 2 });
            counts.Add(new CountTranslationsQueryResultSetDataContract { LanguageName = "Portuguese", LanguageCode = "pt-PT", CountTranslations = 1 });
            // Core is set up with Moq, so the test passes only if the controller takes its counts
            // from this InitStatisticsModel response.
            services.Core.Setup(s => s.InitStatisticsModel(It.IsAny<InitStatisticsModelRequestMessage>()))
                .Returns(new InitStatisticsModelResponseMessage { CountTranslationsResults = counts });
            var web = new WebRequestHarness();

            // The `as` cast yields null for any other action result, which the next assert
            // reports.
            var result = web.Execute(new StatisticsController(), "Core", "Statistics", "Index") as ViewResult;

            // On failure the harness output is shown, which holds what the request rendered
            // instead.
            Assert.IsNotNull(result, web.Output.ToString());
            // Each row becomes "code=count", for example "en-US=2".
            var shown = ((StatisticsModel)result.ViewData.Model).CountTranslationsResults.Value
                .Select(n => n.Value.LanguageCode.Value + "=" + n.Value.CountTranslations.Value).ToArray();
            // AreEqual on arrays compares in order, so the model must keep the order the rows were
            // added.
            Assert.AreEqual(new[] { "en-US=2", "pt-PT=1" }, shown);
        }
    }
}
