using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Documents.Models;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// Core/DigitalSignatureDetailSupport: the signature detail of a document of the receipt shown
    /// (the receipt's display model, kept in the model storage), picked by DocumentId.
    /// </summary>
    [TestFixture]
    public class DigitalSignatureDetailSupportControllerTests
    {
        // An unsigned document has no signature to detail: the page shows without one.
        [Test]
        public void Index_DocumentWithoutSignatures_ShowsThePageWithoutDetail()
        {
            var document = new FenlalioReceiverDocumentModel();
            document.Id.Value = 7;
            document.Signatures.Value = new NodeBase<FenlalioReceiverSignatureModelValueNode>();
            var model = new FenlalioReceiverReceiptGeneralInfoDisplayModel(FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum.Index, FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum.Default);
            model.Documents.Value = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
            model.Documents.Value.AddChildNode(new FenlalioReceiverDocumentModelValueNode(document));
            var web = new WebRequestHarness();
            web.UseModel("receipt", model);
            web.Query["DocumentId"] = "7";

            ActionResult result = web.Execute(new DigitalSignatureDetailSupportController(), "Core", "DigitalSignatureDetailSupport", "Index");

            Assert.IsInstanceOf<ViewResult>(result);
            Assert.IsNull(model.SignatureInformationValidation.Value);
        }
    }
}
