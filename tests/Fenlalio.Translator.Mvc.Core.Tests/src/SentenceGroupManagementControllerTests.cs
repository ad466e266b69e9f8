using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/SentenceGroupManagement: the list of sentence groups, opened through the Translator's Core service.
    /// </summary>
    [TestFixture]
    public class SentenceGroupManagementControllerTests
    {
        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // The list of all groups opens under its page name (the screen's sentence code while no
        // translation is loaded).
        [Test]
        public void Index_OpensTheListUnderItsPageName()
        {
            var services = new TranslatorServices();
            services.Core.Setup(s => s.InitSentenceGroupManagementModel(It.IsAny<InitSentenceGroupManagementModelRequestMessage>()))
                .Returns(new InitSentenceGroupManagementModelResponseMessage());
            var web = new WebRequestHarness();
            web.Query["perspective"] = "AllSentenceGroups";

            var result = web.Execute(new SentenceGroupManagementController(), "Core", "SentenceGroupManagement", "Index") as ViewResult;

            Assert.IsNotNull(result, web.Output.ToString());
            var shown = (SentenceGroupManagementModel)result.ViewData.Model;
            Assert.AreEqual("Translator.Core.SentenceGroupManagement", shown.CurrentPageName.Value);
            Assert.AreEqual(SentenceGroupManagementPerspectiveEnum.AllSentenceGroups, shown.CurrentPerspective);
        }
    }
}
