using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Mvc.Documents.Controllers;
using Fenlalio.Receiver.Mvc.Documents.Models;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// Documents/DocumentUploader: the upload applet's posts on the screen's model (kept in the model
    /// storage under the key the page sends back).
    /// </summary>
    [TestFixture]
    public class DocumentUploaderControllerTests
    {
        private static string Request(string action, DocumentUploaderModel model, string httpMethod = "POST")
        {
            var web = new WebRequestHarness();
            web.UseModel("uploader", model);
            web.Execute(new DocumentUploaderController(), "Documents", "DocumentUploader", action, httpMethod);
            return web.Output.ToString().Trim();
        }

        private static string Md5(byte[] data)
        {
            return BitConverter.ToString(MD5.Create().ComputeHash(data)).Replace("-", "");
        }

        // The file goes to the MagicBucket under MD5(content) + MD5(name): PrepareTransfer creates it
        // empty, SendChunk appends the chunk that is due, ConfirmFile checks the stored file's hash.
        [Test]
        public void ChunkedTransfer_PrepareSendAndConfirm_StoresTheFileInTheMagicBucket()
        {
            Directory.CreateDirectory("data/MagicBucket");
            byte[] content = Encoding.UTF8.GetBytes("the proposal");
            string fileName = "proposal-" + Guid.NewGuid() + ".txt";
            string stored = Md5(content) + Md5(Encoding.UTF8.GetBytes(fileName));
            var model = new DocumentUploaderModel(DocumentUploaderInitActionEnum.Index, DocumentUploaderPerspectiveEnum.Default);

            model.Hash1.Value = stored;
            Assert.AreEqual("<PrepareTransferResponse result=\"0\" />", Request("PrepareTransfer", model));
            model.Hash2.Value = stored;
            model.ChunkNumber.Value = "0";
            model.DataBase64.Value = Convert.ToBase64String(content);
            Assert.AreEqual("<SendChunkResponse result=\"1\" />", Request("SendChunk", model));
            model.Hash3.Value = stored;
            model.FileName.Value = fileName;
            Assert.AreEqual("<ConfirmFileResponse result=\"1\" />", Request("ConfirmFile", model));
            CollectionAssert.AreEqual(content, File.ReadAllBytes(Path.Combine("data/MagicBucket", stored)));
        }

        // A transferred file whose content does not give the name it was sent under is discarded.
        [Test]
        public void ConfirmFile_ContentNotMatchingItsHash_DeletesTheFile()
        {
            Directory.CreateDirectory("data/MagicBucket");
            string stored = Md5(Encoding.UTF8.GetBytes("sent")) + Md5(Encoding.UTF8.GetBytes("offer.pdf"));
            File.WriteAllText(Path.Combine("data/MagicBucket", stored), "received otherwise");
            var model = new DocumentUploaderModel(DocumentUploaderInitActionEnum.Index, DocumentUploaderPerspectiveEnum.Default);
            model.Hash3.Value = stored;
            model.FileName.Value = "offer.pdf";

            Assert.AreEqual("<ConfirmFileResponse result=\"0\" />", Request("ConfirmFile", model));
            Assert.IsFalse(File.Exists(Path.Combine("data/MagicBucket", stored)));
        }

        // Add (AddDocument) makes the transferred file a document of the batch, in the role chosen, and
        // answers the file list that shows it; Remove (RemoveDocument) takes it off the list again.
        [Test]
        public void AddDocumentThenRemoveDocument_ListsTheFileThenNoLonger()
        {
            var model = new DocumentUploaderModel(DocumentUploaderInitActionEnum.Index, DocumentUploaderPerspectiveEnum.Default);
            // As the screen's first request (FillModel) leaves them.
            model.DocumentToAddBatch.Value = new FenlalioReceiverDocumentModel();
            model.CurrentMasterFile.Value = new FileReceiverModel();
            model.CurrentSignatureFile.Value = new FileReceiverModel();
            model.DocumentsToUpload.Value = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
            model.ExternalSignatures.Value = new NodeBase<FileReceiverModelValueNode>();
            // The transferred file, as the file name, hash and role fields post it.
            model.CurrentMasterFile.Value.Name.Value = "proposal.pdf";
            model.CurrentMasterFile.Value.Hash.Value = Md5(Encoding.UTF8.GetBytes("the proposal")) + Md5(Encoding.UTF8.GetBytes("proposal.pdf"));
            model.CurrentRole.Value = "proposal";

            string added = Request("AddDocument", model);

            FenlalioReceiverDocumentModel document = model.DocumentsToUpload.Value.Single().Value;
            Assert.AreEqual("proposal.pdf", document.Name.Value);
            Assert.AreEqual("proposal.pdf", document.File.Value.Name.Value);
            Assert.AreEqual("proposal", document.AuditFields.Value.CreateSubstitute.Value);
            StringAssert.Contains(">proposal.pdf<", added);
            StringAssert.Contains("<CallFunction name=\"AddDocumentToBatch\">", added);

            string removed = Request("RemoveDocument", model, "GET");

            Assert.AreEqual(0, model.DocumentsToUpload.Value.ChildNodesCount);
            StringAssert.DoesNotContain(">proposal.pdf<", removed);
        }

        // CanUpload lets the applet upload ("Upload" instruction) only when the batch holds a document
        // for every mandatory role of the procedure's rules.
        [TestCase(new string[0], "Doesn't existe any Document to upload.")]
        [TestCase(new[] { "annex" }, "Missing Required Documents.")]
        [TestCase(new[] { "annex", "proposal" }, null)]
        public void CanUpload_NeedsADocumentForEveryMandatoryRole(string[] documentRoles, string error)
        {
            string procedure = "PROC-" + Guid.NewGuid();
            var rules = new ProcedureRules { ContractNoticeUniqueIdentifier = procedure, Roles = new EntityList<ContractDocumentRole>(), SupplierInvitationList = new EntityList<SupplierInvitation>() };
            rules.Roles.Add(new ContractDocumentRole { RoleDescription = "proposal", IsMandatory = true });
            rules.Roles.Add(new ContractDocumentRole { RoleDescription = "annex", IsMandatory = false });
            FileFactory.SaveProcedureConfiguration(rules);
            var model = new DocumentUploaderModel(DocumentUploaderInitActionEnum.Index, DocumentUploaderPerspectiveEnum.Default);
            model.ProcedureReference.Value = procedure;
            model.DocumentsToUpload.Value = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
            foreach (string role in documentRoles)
            {
                // AddDocument keeps the chosen role in the document's audit fields.
                var document = new FenlalioReceiverDocumentModel();
                document.InitializeAuditFields();
                document.AuditFields.Value = new MVCEntityModelAuditFields();
                document.AuditFields.Value.CreateSubstitute.Value = role;
                model.DocumentsToUpload.Value.AddChildNode(new FenlalioReceiverDocumentModelValueNode(document));
            }

            string output = Request("CanUpload", model, "GET");

            Assert.AreEqual(error, model.Messages.Select(m => m.Text).SingleOrDefault());
            Assert.AreEqual(error == null, output.Contains("<CallFunction name=\"Upload\">"), output);
        }
    }
}
