using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/LanguageEdit as a translator uses it: the Create screen opens (the Translator's Core service
    /// gives a new language), then the form is posted to Save.
    /// </summary>
    [TestFixture]
    public class LanguageEditSaveTests
    {
        private TranslatorServices _services;
        private WebRequestHarness _web;
        private LanguageEditModel _model;

        [SetUp]
        public void SetUp()
        {
            _services = new TranslatorServices();
            _services.Core.Setup(s => s.InitLanguageEditModel(It.IsAny<InitLanguageEditModelRequestMessage>()))
                .Returns(new InitLanguageEditModelResponseMessage { LanguageToEdit = new LanguageBasicDataContract() });
            _web = new WebRequestHarness();
            _web.ModelStorage.Setup(s => s.Enqueue(It.IsAny<string>(), It.IsAny<MVCInstanceModelBase>(), It.IsAny<Controller>()))
                .Callback((string key, MVCInstanceModelBase model, Controller ctrl) => _model = (LanguageEditModel)model);
            var created = _web.Execute(new LanguageEditController(), "Core", "LanguageEdit", "Create");
            Assert.IsInstanceOf<ViewResult>(created, "Create: " + _web.Output);
            _web.UseModel("edit", _model);
        }

        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // A language without its code is refused with the code's own message, on the code's node, and
        // nothing is saved.
        [Test]
        public void Save_WithoutCode_IsRefusedWithTheCodesMessage()
        {
            _model.LanguageToEdit.Value.Name.Value = "English";
            _web.Form["Post_Back_Action_Name_Hidden"] = "Save";

            var result = _web.Execute(new LanguageEditController(), "Core", "LanguageEdit", "Save", "POST") as ViewResult;

            Assert.IsNotNull(result);
            Assert.IsFalse(_model.IsValid);
            var code = _model.LanguageToEdit.Value.Code;
            Assert.IsFalse(code.IsValid);
            Assert.AreEqual(new[] { "Fix this node.Code" }, code.ValidationMessages.Select(m => m.Text).ToArray());
            _services.Core.Verify(s => s.SaveLanguage(It.IsAny<SaveLanguageRequestMessage>()), Times.Never());
        }
    }
}
