using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/LanguageSearchView, the language picker, run without model storage: each request rebuilds
    /// its model from the posted values.
    /// </summary>
    [TestFixture]
    public class LanguageSearchViewControllerTests
    {
        private class LanguageSearchViewWithoutStorage : LanguageSearchViewController
        {
            public override bool ModelStorageEnabled { get { return false; } }
        }

        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // Paging the multiple-select grid rebuilds the model and keeps the rows ticked on the page left.
        [Test]
        public void MultipleSelectResultsGoToPage_WithoutStoredModel_KeepsTheTickedRows()
        {
            var services = new TranslatorServices();
            services.Core.Setup(s => s.LanguageSearchQuery(It.IsAny<LanguageSearchQueryRequestMessage>()))
                .Returns(new LanguageSearchQueryResponseMessage { QueryResult = new CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract>() });
            var web = new WebRequestHarness();
            web.Form["startIdx"] = "10";
            web.Form["endIdx"] = "19";
            web.Form["pageNumber"] = "1";
            web.Form["grdMultipleSelectResultsSelection"] = "[\"5\"]";
            var controller = new LanguageSearchViewWithoutStorage();

            var result = web.Execute(controller, "Core", "LanguageSearchView", "MultipleSelectResultsGoToPage", "POST");

            Assert.IsInstanceOf<EmptyResult>(result, web.Output.ToString());
            Assert.AreEqual("5", controller.Model.SelectedItems.Value[0].Value);
        }
    }
}
