/*
 * Posts LanguageEdit's Save with a code that names no culture and checks that the same model comes
 * back in a view carrying one error.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    [TestFixture]
    public class LanguageEditControllerTests
    {
        // Core/LanguageEdit/Save keeps a language only if its code names a culture: otherwise the
        // form comes back with the error, before any Translator service is asked.
        [Test]
        public void Save_CodeThatIsNoCulture_ShowsTheFormAgainWithTheError()
        {
            var model = new LanguageEditModel(LanguageEditInitActionEnum.Create, LanguageEditPerspectiveEnum.LanguageCreate);
            model.LanguageToEdit.Value = new LanguageModel();
            model.LanguageToEdit.Value.Code.Value = "no-such-culture-xx";
            model.LanguageToEdit.Value.Name.Value = "Nowhere";
            var web = new WebRequestHarness();
            web.UseModel("edit", model);

            // "POST" is given as the HTTP method of the request.
            var result = web.Execute(new LanguageEditController(), "Core", "LanguageEdit", "Save", "POST") as ViewResult;

            Assert.IsNotNull(result);
            // AreSame requires the view to receive the very model instance that was stored, not a
            // rebuilt one.
            Assert.AreSame(model, result.ViewData.Model);
            var message = model.Messages.Single();
            Assert.AreEqual(MessageType.Error, message.MessageType);
            // The message text is compared in full, so any change to its wording breaks this test.
            Assert.AreEqual("The specified language code is not a valid CultureInfo.", message.Text);
        }
    }
}
