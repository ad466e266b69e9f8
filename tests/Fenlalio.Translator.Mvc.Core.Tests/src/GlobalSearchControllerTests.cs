/*
 * Runs the quick search as two requests: Index opens the screen with the object types returned by
 * a mocked Globalsearch service, and QuickSearch then runs on that same model with the words taken
 * from the query string. The mocked service is reached through a mocked channel and channel
 * factory installed as ServiceChannelFactory.Instance. TearDown calls TranslatorServices.Reset
 * after the test.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.GlobalSearch.Controllers;
using Fenlalio.Translator.Services.Contracts.Globalsearch;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Globalsearch/GlobalSearch: the quick search over the object types the Translator's Globalsearch
    /// service offers.
    /// </summary>
    [TestFixture]
    public class GlobalSearchControllerTests
    {
        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // With no type selected, the words are searched in every type the screen was opened with.
        [Test]
        public void QuickSearch_SearchesTheWordsInTheOfferedObjectTypes()
        {
            var service = new Mock<IGlobalsearchService>();
            var types = new CustomListDataContract<KeyValuePairDataContract>();
            types.Add(new KeyValuePairDataContract { Key = "Sentence", Value = "Sentence" });
            types.Add(new KeyValuePairDataContract { Key = "SentenceGroup", Value = "SentenceGroup" });
            service.Setup(s => s.InitGlobalSearchModel(It.IsAny<InitGlobalSearchModelRequestMessage>()))
                .Returns(new InitGlobalSearchModelResponseMessage { SystemObjects = types });
            var channel = new Mock<IServiceChannel<IGlobalsearchService>>();
            channel.SetupGet(c => c.Service).Returns(service.Object);
            var factory = new Mock<IServiceChannelFactory>();
            // Both GetChannel overloads, with and without a string argument, return the mocked
            // channel, so the controller gets it whichever one it calls.
            factory.Setup(f => f.GetChannel<IGlobalsearchService>(It.IsAny<string>())).Returns(channel.Object);
            factory.Setup(f => f.GetChannel<IGlobalsearchService>()).Returns(channel.Object);
            ServiceChannelFactory.Instance = factory.Object;
            var index = new WebRequestHarness();
            var opened = index.Execute(new GlobalSearchController(), "Globalsearch", "GlobalSearch", "Index") as ViewResult;
            // On failure, the message shows the harness's Result and Output.
            Assert.IsNotNull(opened, index.Result + " " + index.Output);
            var web = new WebRequestHarness();
            // The model that Index built, with the offered types, is handed to the second request
            // under "gs1".
            web.UseModel("gs1", (GlobalSearchModel)opened.ViewData.Model);
            web.Query["allWords2Search"] = "harbour crane";

            web.Execute(new GlobalSearchController(), "Globalsearch", "GlobalSearch", "QuickSearch");

            // The expected text is HTML-encoded, with quotes as &quot; and & as &amp;. The two
            // types are joined with " , " and each word is quoted on its own.
            StringAssert.Contains("You searched for &quot;Sentence , SentenceGroup&quot; that have all these words &quot;harbour&quot; &amp; &quot;crane&quot;", web.Output.ToString());
        }
    }
}
