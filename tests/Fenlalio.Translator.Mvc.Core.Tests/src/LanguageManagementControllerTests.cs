/*
 * Opens the language list through LanguageManagement's Index with a mocked Core service, then
 * checks that the model's MatchingResult carries the service's languages in the order the service
 * gave them. TearDown calls TranslatorServices.Reset after the test.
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
    /// Core/LanguageManagement: the list of languages, the Translator web application's home page.
    /// </summary>
    [TestFixture]
    public class LanguageManagementControllerTests
    {
        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        [Test]
        public void Index_ListsTheLanguagesTheServiceFinds()
        {
            var services = new TranslatorServices();
            var languages = new CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract>();
            languages.Add(new LanguageIndexedSearchQueryResultSetDataContract { Id = 1, Name = "English", Code = "en-US" });
            languages.Add(new LanguageIndexedSearchQueryResultSetDataContract { Id = 2, Name = "Portuguese", Code = "pt-PT" });
            services.Core.Setup(s => s.InitLanguageManagementModel(It.IsAny<InitLanguageManagementModelRequestMessage>()))
                .Returns(new InitLanguageManagementModelResponseMessage { MatchingResult = languages });
            var web = new WebRequestHarness();
            // The perspective comes in through the query string, as the page's link would send it.
            web.Query["perspective"] = "AllLanguages";

            var result = web.Execute(new LanguageManagementController(), "Core", "LanguageManagement", "Index") as ViewResult;

            Assert.IsNotNull(result, web.Output.ToString());
            // Each MatchingResult entry wraps a row whose fields are wrapped in turn, which is why
            // Value appears at both levels, as in n.Value.Id.Value.
            var shown = ((LanguageManagementModel)result.ViewData.Model).MatchingResult.Value
                .Select(n => n.Value.Id.Value + " " + n.Value.Code.Value).ToArray();
            // Order is kept: the language with Id 1 first, then Id 2.
            Assert.AreEqual(new[] { "1 en-US", "2 pt-PT" }, shown);
        }
    }
}
