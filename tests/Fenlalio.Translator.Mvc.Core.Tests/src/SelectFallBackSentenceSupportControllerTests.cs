using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/SelectFallBackSentenceSupport: the pop-up of the SentenceEdit screen where a fall-back
    /// sentence is searched and picked.
    /// </summary>
    [TestFixture]
    public class SelectFallBackSentenceSupportControllerTests
    {
        // The Cancel button posts the pop-up's form, and the post closes the pop-up.
        [Test]
        public void Cancel_PostedByTheForm_ClosesThePopup()
        {
            var web = new WebRequestHarness();
            web.UseModel("edit", new SentenceEditModel(SentenceEditInitActionEnum.Update, SentenceEditPerspectiveEnum.Update));

            var result = web.Execute(new SelectFallBackSentenceSupportController(), "Core", "SelectFallBackSentenceSupport", "Cancel", "POST");

            Assert.IsInstanceOf<ContentResult>(result, web.Output.ToString());
        }
    }
}
