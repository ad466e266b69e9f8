/*
 * SetUp opens group 1 in language 2 through LocalizedSentenceGroupEdit's Update, using a mocked
 * Core service that returns one untranslated sentence and one translated sentence. The
 * ModelStorage mock captures the model that Update enqueues, and that model is then stored under
 * "edit" for the save request. The test enters a translation and checks what CUDSentenceValue
 * receives. TearDown calls TranslatorServices.Reset after each test.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/LocalizedSentenceGroupEdit: the translations of a sentence group in one language, opened
    /// through the Translator's Core service, edited in the grid and saved.
    /// </summary>
    [TestFixture]
    public class LocalizedSentenceGroupEditSaveTests
    {
        private TranslatorServices _services;
        private WebRequestHarness _web;
        private LocalizedSentenceGroupEditModel _model;

        [SetUp]
        public void SetUp()
        {
            _services = new TranslatorServices();
            var rows = new CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract>();
            // The first row has no SentenceValueId, so it has no translation yet. The second row
            // already holds translation 7.
            rows.Add(new SentenceGetAllByLanguageAndGroupQueryResultSetDataContract { SentenceId = 1, SentenceCode = "Hand.Hello", LanguageId = 2, MasterValueText = "Hello" });
            rows.Add(new SentenceGetAllByLanguageAndGroupQueryResultSetDataContract { SentenceId = 2, SentenceCode = "Hand.Goodbye", LanguageId = 2, SentenceValueId = 7, SentenceValueText = "Adeus", MasterValueText = "Goodbye" });
            _services.Core.Setup(s => s.InitLocalizedSentenceGroupEditModel(It.IsAny<InitLocalizedSentenceGroupEditModelRequestMessage>()))
                .Returns(new InitLocalizedSentenceGroupEditModelResponseMessage
                {
                    MatchingResults = rows,
                    CurrentLanguage = new LanguageNameAndCodeDataContract { Id = 2, Name = "Portuguese", Code = "pt-PT" },
                    CurrentGroup = new SentenceGroupCodeDataContract { Id = 1, Code = "Hand" }
                });
            _web = new WebRequestHarness();
            // The model is built inside Update, so the Enqueue callback is the only way the test
            // gets hold of it.
            _web.ModelStorage.Setup(s => s.Enqueue(It.IsAny<string>(), It.IsAny<MVCInstanceModelBase>(), It.IsAny<Controller>()))
                .Callback((string key, MVCInstanceModelBase model, Controller ctrl) => _model = (LocalizedSentenceGroupEditModel)model);
            _web.Query["id"] = "1";
            _web.Query["languageId"] = "2";
            var opened = _web.Execute(new LocalizedSentenceGroupEditController(), "Core", "LocalizedSentenceGroupEdit", "Update");
            // Fails early, showing the output, if Update doesn't render a view.
            Assert.IsInstanceOf<ViewResult>(opened, "Update: " + _web.Output);
            _web.UseModel("edit", _model);
        }

        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // A translation entered where there was none is created in the group's language; the other
        // row, left as it was, is not sent.
        [Test]
        public void SaveAndReturn_CreatesTheTranslationEntered()
        {
            // The callback keeps the request so its lists can be inspected after the save.
            CUDSentenceValueRequestMessage sent = null;
            _services.Core.Setup(s => s.CUDSentenceValue(It.IsAny<CUDSentenceValueRequestMessage>()))
                .Callback((CUDSentenceValueRequestMessage r) => sent = r).Returns(new CUDSentenceValueResponseMessage());
            // First() is the "Hand.Hello" row, which has no translation yet.
            _model.MatchingResults.Value.First().Value.SentenceValueText.Value = "Olá";

            _web.Execute(new LocalizedSentenceGroupEditController(), "Core", "LocalizedSentenceGroupEdit", "SaveAndReturn", "POST");

            Assert.IsNotNull(sent, _web.Output.ToString());
            // "1 2 Olá" reads as SentenceId 1, LanguageId 2 and the entered text.
            Assert.AreEqual(new[] { "1 2 Olá" }, sent.EntitiesToCreate.Items.Select(v => v.SentenceId + " " + v.LanguageId + " " + v.Value).ToArray());
            // The unchanged "Adeus" row produces no update, and no row is deleted.
            Assert.AreEqual(0, sent.EntitiesToUpdate.Count);
            Assert.AreEqual(0, sent.EntitiesToDelete.Count);
        }
    }
}
