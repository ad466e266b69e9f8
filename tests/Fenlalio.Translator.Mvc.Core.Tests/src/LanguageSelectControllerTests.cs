using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/LanguageSelect: the screen where a translator picks the language (and scope) to work on,
    /// or imports a sentence file.
    /// </summary>
    [TestFixture]
    public class LanguageSelectControllerTests
    {
        private static LanguageSelectModel OpenedScreen()
        {
            var model = new LanguageSelectModel(LanguageSelectInitActionEnum.Index, LanguageSelectPerspectiveEnum.Default);
            model.CurrentUrl = new UrlValueWrapper("/Core/LanguageSelect/Index");
            return model;
        }

        // A chosen language opens its sentence groups with the language and scope; "All" (0) opens
        // the sentence groups of every language.
        [TestCase(5L, "/Core/GroupLanguageManagement/Index?", "&LanguageId=5&ScopeId=7")]
        [TestCase(0L, "/Core/SentenceGroupManagement/Index?", null)]
        public void Select_GoesToTheChosenLanguageOrToAllSentenceGroups(long languageId, string screen, string languageArguments)
        {
            var model = OpenedScreen();
            model.SelectedLanguageId.Value = languageId;
            model.SelectedScopeId.Value = 7;
            var web = new WebRequestHarness();
            web.UseModel("select", model);

            var result = web.Execute(new LanguageSelectController(), "Core", "LanguageSelect", "Select", "POST") as RedirectResult;

            Assert.IsNotNull(result);
            StringAssert.StartsWith(screen, result.Url);
            StringAssert.Contains("PrevCtxUrl=%2fCore%2fLanguageSelect%2fIndex", result.Url);
            Assert.AreEqual(languageArguments != null, result.Url.Contains("LanguageId="), result.Url);
            if (languageArguments != null)
                StringAssert.EndsWith(languageArguments, result.Url);
        }

        // Import takes only an .xml file; without one the translator is told so and nothing is sent
        // to the archive or the Translator services.
        [TestCase(null, "Please select file to import.")]
        [TestCase("sentences.txt", "The file type you are trying to import is not supported. The file extension must be .xml")]
        public void Import_WithoutAnXmlFile_TellsTheTranslator(string fileName, string error)
        {
            var model = OpenedScreen();
            var web = new WebRequestHarness();
            web.UseModel("select", model);
            if (fileName != null)
                web.PostFile("flImportFile", fileName, Encoding.UTF8.GetBytes("<Sentences/>"));

            var result = web.Execute(new LanguageSelectController(), "Core", "LanguageSelect", "Import", "POST");

            Assert.IsInstanceOf<ViewResult>(result);
            Assert.AreEqual(new[] { error }, model.Messages.Select(m => m.Text).ToArray());
        }
    }
}
