/*
 * SetUp opens sentence 1 through SentenceEdit's Update, using a mocked Core service that returns
 * its English value (id 5), no Portuguese value and one horizontal language. The model that Update
 * enqueues is captured from ModelStorage and stored under "edit". Each test answers CUDSentence
 * and GetAllSentencesByFallbackSentenceId on the mock, changes the model and then posts
 * SaveAndReturn. TearDown calls TranslatorServices.Reset after each test.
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
    /// Core/SentenceEdit: one sentence with its value in every language, opened through the Translator's
    /// Core service, a value entered in the grid and the sentence saved.
    /// </summary>
    [TestFixture]
    public class SentenceEditSaveTests
    {
        private TranslatorServices _services;
        private WebRequestHarness _web;
        private SentenceEditModel _model;

        [SetUp]
        public void SetUp()
        {
            _services = new TranslatorServices();
            var values = new CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract>();
            // English already holds value 5. Portuguese has none, so text entered there must be
            // sent as a new value.
            values.Add(new SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract { LanguageId = 1, LanguageName = "English", SentenceValueId = 5, SentenceValueText = "Hello" });
            values.Add(new SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract { LanguageId = 2, LanguageName = "Portuguese" });
            var scopes = new CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract>();
            scopes.Add(new HorizontalLanguageSearchQueryResultSetDataContract { Id = 1, Name = "Public sector", Code = "GOV" });
            var sentence = new SentenceDataContract { Id = 1, Code = "Hand.Hello", GroupId = 1, SentenceType = SentenceTypeDataContract.ScreenLabel };
            // The English value is also listed in ExistingEntities of SentenceToEdit, matching its
            // grid row by Id 5.
            sentence.Values = new SentenceValueCUDListDataContract { ExistingEntities = new CustomListDataContract<SentenceValueUpdateDataContract>() };
            sentence.Values.ExistingEntities.Add(new SentenceValueUpdateDataContract { Id = 5, LanguageId = 1, SentenceId = 1, Value = "Hello" });
            _services.Core.Setup(s => s.InitSentenceEditModel(It.IsAny<InitSentenceEditModelRequestMessage>()))
                .Returns(new InitSentenceEditModelResponseMessage
                {
                    SentenceToEdit = sentence,
                    MatchingResults = values,
                    HorizontalLanguages = scopes
                });
            _web = new WebRequestHarness();
            // The model is built inside Update, so the Enqueue callback is the only way the test
            // gets hold of it.
            _web.ModelStorage.Setup(s => s.Enqueue(It.IsAny<string>(), It.IsAny<MVCInstanceModelBase>(), It.IsAny<Controller>()))
                .Callback((string key, MVCInstanceModelBase model, Controller ctrl) => _model = (SentenceEditModel)model);
            _web.Query["id"] = "1";
            var opened = _web.Execute(new SentenceEditController(), "Core", "SentenceEdit", "Update");
            Assert.IsInstanceOf<ViewResult>(opened, "Update: " + _web.Output);
            _web.UseModel("edit", _model);
        }

        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // The value entered in a language the sentence had none in is sent as a new value of the
        // sentence, which is updated.
        [Test]
        public void SaveAndReturn_SendsTheNewValueWithTheSentence()
        {
            CUDSentenceRequestMessage sent = null;
            var saved = new CustomListDataContract<SentenceDataContract>();
            // The response lists the saved sentence as updated, with the same Id, code and group
            // as the one edited.
            saved.Add(new SentenceDataContract { Id = 1, Code = "Hand.Hello", GroupId = 1 });
            _services.Core.Setup(s => s.CUDSentence(It.IsAny<CUDSentenceRequestMessage>()))
                .Callback((CUDSentenceRequestMessage r) => sent = r).Returns(new CUDSentenceResponseMessage { UpdatedEntities = saved });
            // This call is answered with an empty response message.
            _services.Core.Setup(s => s.GetAllSentencesByFallbackSentenceId(It.IsAny<GetAllSentencesByFallbackSentenceIdRequestMessage>())).Returns(new GetAllSentencesByFallbackSentenceIdResponseMessage());
            // Last() is the Portuguese row, which had no value.
            _model.MatchingResults.Value.Last().Value.SentenceValueText.Value = "Olá";

            _web.Execute(new SentenceEditController(), "Core", "SentenceEdit", "SaveAndReturn", "POST");

            Assert.IsNotNull(sent, _web.Output.ToString());
            // Single() requires exactly one sentence in EntitiesToUpdate.
            var sentence = sent.EntitiesToUpdate.Items.Single();
            Assert.AreEqual(1, sentence.Id);
            // "1 2 Olá" reads as sentence 1, language 2 and the entered text, placed in
            // NewEntities rather than ExistingEntities.
            Assert.AreEqual(new[] { "1 2 Olá" }, sentence.Values.NewEntities.Items.Select(v => v.SentenceId + " " + v.LanguageId + " " + v.Value).ToArray());
        }

        // Without any horizontal language (the list FillModel leaves null) the save still ends on the
        // sentence list.
        [Test]
        public void SaveAndReturn_WithoutHorizontalLanguages_GoesBackToTheList()
        {
            var saved = new CustomListDataContract<SentenceDataContract>();
            saved.Add(new SentenceDataContract { Id = 1, Code = "Hand.Hello", GroupId = 1 });
            _services.Core.Setup(s => s.CUDSentence(It.IsAny<CUDSentenceRequestMessage>())).Returns(new CUDSentenceResponseMessage { UpdatedEntities = saved });
            _services.Core.Setup(s => s.GetAllSentencesByFallbackSentenceId(It.IsAny<GetAllSentencesByFallbackSentenceIdRequestMessage>())).Returns(new GetAllSentencesByFallbackSentenceIdResponseMessage());
            // HorizontalLanguages is set to null on the model before the save.
            _model.HorizontalLanguages.Value = null;

            _web.Execute(new SentenceEditController(), "Core", "SentenceEdit", "SaveAndReturn", "POST");

            // The redirect to the sentence list is found in the harness output.
            StringAssert.Contains("/Core/SentenceManagement/Index", _web.Output.ToString());
        }
    }
}
