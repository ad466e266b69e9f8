using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// A message or document copied as new (a document attached to a message, a message published)
    /// gets a new Id; its children must point at that Id, not at the source's or at none.
    /// </summary>
    [TestFixture]
    public class ModelCloneTests
    {
        [Test]
        public void CloneAsNew_ChildrenLinkToTheCopysNewId()
        {
            var message = new MessageModel();
            message.Id.Value = 42;
            message.Recipients.Value = new NodeBase<MessageRecipientModelValueNode>();
            message.Recipients.Value.AddChildNode(new MessageRecipientModelValueNode(new MessageRecipientModel()));
            var document = new DocumentModel();
            document.Id.Value = 43;
            document.Signatures.Value = new NodeBase<SignatureModelValueNode>();
            document.Signatures.Value.AddChildNode(new SignatureModelValueNode(new SignatureModel()));

            var messageCopy = message.Clone(true);
            var documentCopy = document.Clone(true);

            Assert.AreNotEqual(42L, messageCopy.Id.Value);
            Assert.AreEqual(messageCopy.Id.Value, messageCopy.Recipients.Value.GetChildNodeAt(0).Value.MessageRecipientsId.Value);
            Assert.AreNotEqual(43L, documentCopy.Id.Value);
            Assert.AreEqual(documentCopy.Id.Value, documentCopy.Signatures.Value.GetChildNodeAt(0).Value.DocumentSignaturesId.Value);
        }
    }
}
