using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Documents/DocumentAlternateUpload, the upload screen of the garbage file: a file the translator
    /// retries is named in the answer, so the page finds its row again.
    /// </summary>
    [TestFixture]
    public class DocumentAlternateUploadControllerTests
    {
        [TearDown]
        public void TearDown()
        {
            ServiceChannelFactory.ResetInstance();
        }

        [Test]
        public void RetryDocument_AnswersTheNameOfTheRetriedFile()
        {
            // The retry is logged through the logging service, which a mock answers here.
            ServiceChannelFactory.Instance = new Mock<IServiceChannelFactory> { DefaultValue = DefaultValue.Mock }.Object;
            var web = new WebRequestHarness();
            var model = new DocumentAlternateUploadModel(DocumentAlternateUploadInitActionEnum.Index, DocumentAlternateUploadPerspectiveEnum.Default);
            model.DocumentsToProcess.Value = new NodeBase<DocumentModelValueNode>();
            model.Documents.Value = new NodeBase<DocumentModelValueNode>();
            web.UseModel("upload", model);
            web.Form["fileName"] = "offer.xlsx";

            var result = (JsonResult)web.Execute(new DocumentAlternateUploadController(), "Documents", "DocumentAlternateUpload", "RetryDocument", "POST");

            Assert.AreEqual("offer.xlsx", ((ViewDataUploadFilesResult)result.Data).name);
        }
    }
}
